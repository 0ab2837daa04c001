// Stand-in for the vendor's Farsi code page: its table comes from the JDK's x-IBM1098.
package com.zebra.zq110.charset;

public class Farsi extends ByteCharset {
	public Farsi () { super ("Farsi", "x-IBM1098"); }
}
