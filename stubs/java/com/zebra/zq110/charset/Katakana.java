// Stand-in for the vendor's Katakana code page: its table comes from the JDK's JIS_X0201.
package com.zebra.zq110.charset;

public class Katakana extends ByteCharset {
	public Katakana () { super ("Katakana", "JIS_X0201"); }
}
