// Stand-in for the vendor's Thai42 code page: its table comes from the JDK's x-IBM874.
package com.zebra.zq110.charset;

public class Thai42 extends ByteCharset {
	public Thai42 () { super ("Thai42", "x-IBM874"); }
}
