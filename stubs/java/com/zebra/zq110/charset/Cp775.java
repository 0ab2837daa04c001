// Stand-in for the vendor's Cp775 code page: its table comes from the JDK's IBM775.
package com.zebra.zq110.charset;

public class Cp775 extends ByteCharset {
	public Cp775 () { super ("Cp775", "IBM775"); }
}
