// Stand-in for the vendor's ByteCharset: a single-byte printer code page driven by a 256-entry
// table. Each subclass fills the table from the JDK charset of the same code page (see
// ../shared/DESIGN.md); the vendor's own tables are not available here.
package com.zebra.zq110.charset;

import java.nio.ByteBuffer;
import java.nio.CharBuffer;
import java.nio.charset.Charset;
import java.nio.charset.CharsetDecoder;
import java.nio.charset.CharsetEncoder;
import java.nio.charset.CoderResult;
import java.util.HashMap;
import java.util.Map;

public abstract class ByteCharset extends Charset {
	/** Marks a byte that the code page does not map. */
	static final char UNMAPPED = '\uFFFF';

	private final char[] table;
	private final Map<Character, Byte> bytes = new HashMap<> ();

	/** The table is the part of the JDK charset that decodes a byte and encodes it back the same. */
	protected ByteCharset (String name, String jdkCharset)
	{
		this (name, tableOf (Charset.forName (jdkCharset)));
	}

	protected ByteCharset (String name, char[] table)
	{
		super (name, null);
		this.table = table;
		for (int b = 0; b < 256; b++)
			if (table [b] != UNMAPPED)
				bytes.put (table [b], (byte) b);
	}

	static char[] tableOf (Charset cs)
	{
		char[] table = new char [256];
		for (int b = 0; b < 256; b++) {
			table [b] = UNMAPPED;
			byte[] one = { (byte) b };
			try {
				CharBuffer text = cs.newDecoder ().decode (ByteBuffer.wrap (one));
				ByteBuffer back = cs.newEncoder ().encode (CharBuffer.wrap (text));
				if (text.length () == 1 && back.remaining () == 1 && back.get () == one [0])
					table [b] = text.get (0);
			} catch (java.nio.charset.CharacterCodingException e) {
				// the JDK charset does not map this byte
			}
		}
		return table;
	}

	/** True when every character that cs maps, this code page maps too. */
	@Override
	public boolean contains (Charset cs)
	{
		if (cs instanceof ByteCharset)
			return bytes.keySet ().containsAll (((ByteCharset) cs).bytes.keySet ());
		CharsetEncoder other = cs.newEncoder ();
		for (int c = 0; c <= 0xFFFF; c++)
			if (!Character.isSurrogate ((char) c) && other.canEncode ((char) c) && !bytes.containsKey ((char) c))
				return false;
		return true;
	}

	@Override
	public CharsetDecoder newDecoder ()
	{
		return new CharsetDecoder (this, 1, 1) {
			@Override
			protected CoderResult decodeLoop (ByteBuffer in, CharBuffer out)
			{
				while (in.hasRemaining ()) {
					char c = table [in.get (in.position ()) & 0xFF];
					if (c == UNMAPPED)
						return CoderResult.unmappableForLength (1);
					if (!out.hasRemaining ())
						return CoderResult.OVERFLOW;
					out.put (c);
					in.get ();
				}
				return CoderResult.UNDERFLOW;
			}
		};
	}

	@Override
	public CharsetEncoder newEncoder ()
	{
		return new CharsetEncoder (this, 1, 1) {
			@Override
			protected CoderResult encodeLoop (CharBuffer in, ByteBuffer out)
			{
				while (in.hasRemaining ()) {
					Byte b = bytes.get (in.get (in.position ()));
					if (b == null)
						return CoderResult.unmappableForLength (1);
					if (!out.hasRemaining ())
						return CoderResult.OVERFLOW;
					out.put (b);
					in.get ();
				}
				return CoderResult.UNDERFLOW;
			}
		};
	}
}
