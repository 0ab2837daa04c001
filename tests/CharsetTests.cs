/*
 * Checks the code-page charsets through the Java NIO encoder and decoder. A theory runs over every
 * ByteCharset subclass found by reflection and tests that each mapped byte round-trips. Facts
 * check chosen characters, the exception for an unmappable character, Contains, and an override in
 * a C# subclass. Encode and Decode wrap the Java buffers so the tests can work with plain byte
 * arrays and strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Zebra.Zq110.Charset;
using Java.Nio;
using Xunit;
using Charset = Java.Nio.Charset.Charset;

public class CharsetTests {

	/// <summary>
	/// Supplies one theory case per ByteCharset subclass in the charset assembly, passed by simple
	/// type name so that Create can rebuild it.
	/// </summary>
	public static IEnumerable<object[]> CodePages ()
	{
		return typeof (ByteCharset).Assembly.GetTypes ()
			.Where (t => t.IsSubclassOf (typeof (ByteCharset)))
			.Select (t => new object [] { t.Name });
	}

	static Charset Create (string name)
	{
		return (Charset) Activator.CreateInstance (typeof (ByteCharset).Assembly.GetType ("Com.Zebra.Zq110.Charset." + name));
	}

	static byte[] Encode (Charset cs, string text)
	{
		ByteBuffer buffer = cs.NewEncoder ().Encode (CharBuffer.Wrap (text));
		var bytes = new byte [buffer.Remaining ()];
		buffer.Get (bytes);
		return bytes;
	}

	static string Decode (Charset cs, params byte[] bytes)
	{
		return cs.NewDecoder ().Decode (ByteBuffer.Wrap (bytes)).ToString ();
	}

	[Theory]
	[MemberData (nameof (CodePages))]
	public void BytesDecodeToTextThatEncodesToTheSameBytes (string name)
	{
		Charset cs = Create (name);
		var mapped = new List<byte> ();
		// Each byte is decoded on its own; a byte whose decode throws counts as unmapped and is
		// left out of the round trip.
		for (int b = 0; b < 256; b++) {
			try {
				Decode (cs, (byte) b);
				mapped.Add ((byte) b);
			} catch (Java.Lang.Throwable) {
				// a byte that this code page leaves unmapped
			}
		}
		Assert.True (mapped.Count >= 190, name + " maps " + mapped.Count + " bytes");
		string text = Decode (cs, mapped.ToArray ());
		// Decoding all mapped bytes together must give one char per byte, and encoding that text
		// must give back the same bytes in the same order.
		Assert.Equal (mapped.Count, text.Length);
		Assert.Equal (mapped.ToArray (), Encode (cs, text));
	}

	[Fact]
	public void KnownCharactersHaveTheirCodePageBytes ()
	{
		Assert.Equal (new byte [] { 0x47, 0x72, 0x81, 0xE1, 0x65 }, Encode (new Cp850 (), "Grüße"));
		Assert.Equal (new byte [] { 0x82 }, Encode (new Cp850 (), "é"));
		Assert.Equal (new byte [] { 0xD5 }, Encode (new Cp858 (), "€"));
		Assert.Equal (new byte [] { 0x80 }, Encode (new Windows1252 (), "€"));
		Assert.Equal (new byte [] { 0x86 }, Encode (new Cp866 (), "Ж"));
		Assert.Equal ("Grüße", Decode (new Cp850 (), 0x47, 0x72, 0x81, 0xE1, 0x65));
	}

	[Fact]
	public void ACharacterThatThePageLacksFailsWithTheJavaMessage ()
	{
		var e = Assert.Throws<Java.Lang.Throwable> (() => Encode (new Cp850 (), "5 €"));
		Assert.Equal ("Input length = 1", e.Message);
		Assert.StartsWith ("java.nio.charset.UnmappableCharacterException", e.JavaDescription);
	}

	[Fact]
	public void ContainsIsTrueForTheSamePageAndFalseForOneWithMoreCharacters ()
	{
		Assert.True (new Cp850 ().Contains (new Cp850 ()));
		Assert.True (new Thai11 ().Contains (new Thai42 ()));
		Assert.False (new Cp850 ().Contains (new Windows1252 ()));
		Assert.False (new Windows1252 ().Contains (new Cp866 ()));
	}

	class CountingCp850 : Cp850 {
		public int Calls;

		public override bool Contains (Charset cs)
		{
			Calls++;
			return base.Contains (cs);
		}
	}

	[Fact]
	public void ACSharpSubclassReachesTheJavaCodePageWithoutLoopingBack ()
	{
		var cs = new CountingCp850 ();
		// Calls stays at 1 only if base.Contains reaches the Java code without dispatching back
		// into this override.
		Assert.True (cs.Contains (new Cp850 ()));
		Assert.Equal (1, cs.Calls);
		Assert.Equal (new byte [] { 0x82 }, Encode (cs, "é"));
	}
}
