// Stand-in for the vendor's Cp864 code page: its table comes from the JDK's IBM864.
package com.zebra.zq110.charset;

public class Cp864 extends ByteCharset {
	public Cp864 () { super ("Cp864", "IBM864"); }
}
