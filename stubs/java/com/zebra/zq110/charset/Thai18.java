// Stand-in for the vendor's Thai18 code page: its table comes from the JDK's x-IBM874.
package com.zebra.zq110.charset;

public class Thai18 extends ByteCharset {
	public Thai18 () { super ("Thai18", "x-IBM874"); }
}
