// Stand-in for the vendor's Thai11 code page: its table comes from the JDK's x-IBM874.
package com.zebra.zq110.charset;

public class Thai11 extends ByteCharset {
	public Thai11 () { super ("Thai11", "x-IBM874"); }
}
