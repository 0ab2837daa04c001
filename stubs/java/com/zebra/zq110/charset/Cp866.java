// Stand-in for the vendor's Cp866 code page: its table comes from the JDK's IBM866.
package com.zebra.zq110.charset;

public class Cp866 extends ByteCharset {
	public Cp866 () { super ("Cp866", "IBM866"); }
}
