// Stand-in for the vendor's Windows1250 code page: its table comes from the JDK's windows-1250.
package com.zebra.zq110.charset;

public class Windows1250 extends ByteCharset {
	public Windows1250 () { super ("Windows1250", "windows-1250"); }
}
