// Stand-in for the vendor's Cp865 code page: its table comes from the JDK's IBM865.
package com.zebra.zq110.charset;

public class Cp865 extends ByteCharset {
	public Cp865 () { super ("Cp865", "IBM865"); }
}
