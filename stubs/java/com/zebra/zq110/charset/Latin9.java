// Stand-in for the vendor's Latin9 code page: its table comes from the JDK's ISO-8859-15.
package com.zebra.zq110.charset;

public class Latin9 extends ByteCharset {
	public Latin9 () { super ("Latin9", "ISO-8859-15"); }
}
