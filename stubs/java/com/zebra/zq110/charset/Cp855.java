// Stand-in for the vendor's Cp855 code page: its table comes from the JDK's IBM855.
package com.zebra.zq110.charset;

public class Cp855 extends ByteCharset {
	public Cp855 () { super ("Cp855", "IBM855"); }
}
