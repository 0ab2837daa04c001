// Stand-in for the vendor's Cp857 code page: its table comes from the JDK's IBM857.
package com.zebra.zq110.charset;

public class Cp857 extends ByteCharset {
	public Cp857 () { super ("Cp857", "IBM857"); }
}
