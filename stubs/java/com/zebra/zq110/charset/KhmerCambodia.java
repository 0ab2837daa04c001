// Stand-in for the vendor's KhmerCambodia code page. No JDK charset covers Khmer, so ASCII maps
// as is and U+1780..U+17FF maps to 0x80..0xFF.
package com.zebra.zq110.charset;

public class KhmerCambodia extends ByteCharset {
	public KhmerCambodia () { super ("KhmerCambodia", khmer ()); }

	static char[] khmer ()
	{
		char[] table = new char [256];
		for (int b = 0; b < 256; b++)
			table [b] = (char) (b < 0x80 ? b : 0x1780 + b - 0x80);
		return table;
	}
}
