// Stand-in for the vendor's Cp858 code page: its table comes from the JDK's IBM00858.
package com.zebra.zq110.charset;

public class Cp858 extends ByteCharset {
	public Cp858 () { super ("Cp858", "IBM00858"); }
}
