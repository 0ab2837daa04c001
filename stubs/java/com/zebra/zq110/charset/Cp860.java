// Stand-in for the vendor's Cp860 code page: its table comes from the JDK's IBM860.
package com.zebra.zq110.charset;

public class Cp860 extends ByteCharset {
	public Cp860 () { super ("Cp860", "IBM860"); }
}
