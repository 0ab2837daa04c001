// Stand-in for the vendor's Windows1252 code page: its table comes from the JDK's windows-1252.
package com.zebra.zq110.charset;

public class Windows1252 extends ByteCharset {
	public Windows1252 () { super ("Windows1252", "windows-1252"); }
}
