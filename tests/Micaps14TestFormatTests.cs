/*
 * xUnit tests pinning Micaps14TestFormat's registration, which headers, XML flags and file names
 * it accepts, and how ToStringArray splits a line.
 */
using renvofen.micaps3;
using Xunit;

public class Micaps14TestFormatTests
{
	TestFormatClass format=new Micaps14TestFormat();

	[Fact]
	public void Registers()
	{
		Assert.Equal("RENVOFEN_MICAPS_MICAPSDATA",format.registeredName);
		Assert.EndsWith("/modual/micapsdata",format.deployPath);
	}

	/// <summary>
	/// A header passes only when its first two tokens are diamond, in any case, and exactly 14.
	/// Leading whitespace is allowed.
	/// </summary>
	[Theory]
	[InlineData("diamond 14 2004年5月1日08时500hPa高度","yes")]
	[InlineData("  DiaMond\t14","yes")]
	[InlineData("diamond 4 x","no")]
	[InlineData("diamond 140","no")]
	[InlineData("   ","no")]
	[InlineData("","no")]
	[InlineData("diamond ","no")]
	public void TestsHeader(string header,string expected)
	{
		Assert.Equal(expected,format.TestFormatByHeader(header));
	}

	/// <summary>
	/// The registered name itself is rejected as a flag.
	/// </summary>
	[Theory]
	[InlineData("RENVOFEN_MICAPS_ISOLINE","yes")]
	[InlineData("RENVOFEN_MICAPS_MICAPSDATA","no")]
	public void TestsXmlFlag(string xmlFlag,string expected)
	{
		Assert.Equal(expected,format.TestFormatByXmlFlag(xmlFlag));
	}

	[Fact]
	public void TestsFileName()
	{
		Assert.Equal("no",format.TestFormatByFileName("diamond14.dat"));
	}

	[Fact]
	public void SplitsLine()
	{
		// The result has 100 slots: slot 0 is the token count as text, tokens follow split on
		// space, comma, semicolon or tab, and unused slots stay null.
		string[] tokens=Micaps14TestFormat.ToStringArray("diamond 14,-1.5;abc\t中文 9");
		Assert.Equal(100,tokens.Length);
		Assert.Equal(new[]{"6","diamond","14","-1.5","abc","中文","9",null},tokens[0..8]);
		Assert.Equal(new[]{"3","diamond","14","x",null},Micaps14TestFormat.ToStringArray("diamond 14 x")[0..5]);
		// only the first 100 characters are split
		Assert.Equal(new[]{"1",new string('1',100),null},Micaps14TestFormat.ToStringArray(new string('1',100)+" 2")[0..3]);
	}
}
