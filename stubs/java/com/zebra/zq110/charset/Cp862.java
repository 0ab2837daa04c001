// Stand-in for the vendor's Cp862 code page: its table comes from the JDK's IBM862.
package com.zebra.zq110.charset;

public class Cp862 extends ByteCharset {
	public Cp862 () { super ("Cp862", "IBM862"); }
}
