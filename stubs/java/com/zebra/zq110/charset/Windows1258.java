// Stand-in for the vendor's Windows1258 code page: its table comes from the JDK's windows-1258.
package com.zebra.zq110.charset;

public class Windows1258 extends ByteCharset {
	public Windows1258 () { super ("Windows1258", "windows-1258"); }
}
