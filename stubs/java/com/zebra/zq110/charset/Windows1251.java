// Stand-in for the vendor's Windows1251 code page: its table comes from the JDK's windows-1251.
package com.zebra.zq110.charset;

public class Windows1251 extends ByteCharset {
	public Windows1251 () { super ("Windows1251", "windows-1251"); }
}
