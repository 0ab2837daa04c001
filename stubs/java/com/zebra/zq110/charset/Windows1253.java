// Stand-in for the vendor's Windows1253 code page: its table comes from the JDK's windows-1253.
package com.zebra.zq110.charset;

public class Windows1253 extends ByteCharset {
	public Windows1253 () { super ("Windows1253", "windows-1253"); }
}
