// Stand-in for the vendor's Windows1257 code page: its table comes from the JDK's windows-1257.
package com.zebra.zq110.charset;

public class Windows1257 extends ByteCharset {
	public Windows1257 () { super ("Windows1257", "windows-1257"); }
}
