// Stand-in for the vendor's Thai14 code page: its table comes from the JDK's x-IBM874.
package com.zebra.zq110.charset;

public class Thai14 extends ByteCharset {
	public Thai14 () { super ("Thai14", "x-IBM874"); }
}
