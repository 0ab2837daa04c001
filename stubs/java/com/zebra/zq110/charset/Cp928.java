// Stand-in for the vendor's Cp928 code page: its table comes from the JDK's ISO-8859-7.
package com.zebra.zq110.charset;

public class Cp928 extends ByteCharset {
	public Cp928 () { super ("Cp928", "ISO-8859-7"); }
}
