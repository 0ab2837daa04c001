// Stand-in for the vendor's Cp852 code page: its table comes from the JDK's IBM852.
package com.zebra.zq110.charset;

public class Cp852 extends ByteCharset {
	public Cp852 () { super ("Cp852", "IBM852"); }
}
