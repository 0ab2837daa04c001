// Stand-in for the vendor's Cp863 code page: its table comes from the JDK's IBM863.
package com.zebra.zq110.charset;

public class Cp863 extends ByteCharset {
	public Cp863 () { super ("Cp863", "IBM863"); }
}
