// Stand-in for the vendor's Windows1256 code page: its table comes from the JDK's windows-1256.
package com.zebra.zq110.charset;

public class Windows1256 extends ByteCharset {
	public Windows1256 () { super ("Windows1256", "windows-1256"); }
}
