// Stand-in for the vendor's Windows1254 code page: its table comes from the JDK's windows-1254.
package com.zebra.zq110.charset;

public class Windows1254 extends ByteCharset {
	public Windows1254 () { super ("Windows1254", "windows-1254"); }
}
