// Stand-in for the vendor's Thai16 code page: its table comes from the JDK's x-IBM874.
package com.zebra.zq110.charset;

public class Thai16 extends ByteCharset {
	public Thai16 () { super ("Thai16", "x-IBM874"); }
}
