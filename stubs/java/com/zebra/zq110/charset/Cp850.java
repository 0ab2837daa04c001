// Stand-in for the vendor's Cp850 code page: its table comes from the JDK's IBM850.
package com.zebra.zq110.charset;

public class Cp850 extends ByteCharset {
	public Cp850 () { super ("Cp850", "IBM850"); }
}
