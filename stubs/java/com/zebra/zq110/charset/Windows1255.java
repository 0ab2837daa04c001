// Stand-in for the vendor's Windows1255 code page: its table comes from the JDK's windows-1255.
package com.zebra.zq110.charset;

public class Windows1255 extends ByteCharset {
	public Windows1255 () { super ("Windows1255", "windows-1255"); }
}
