/*
 * Checks the pure static helpers of Static_FixedVariable and Static_Function against sample
 * inputs. Each test also pins down the fallback for inputs outside a helper's range, which is an
 * empty string, a null or an unchanged value.
 */
using Static;
using UnityEngine;
using Xunit;

public class StaticFunctionTests
{
    [Fact]
    public void GameTypeGivesItsScene()
    {
        Assert.Equal("sceneGameCard12", Static_FixedVariable.SceneNameByGameTypeID(7));
        Assert.Equal("sceneGameNumbTCTwist", Static_FixedVariable.SceneNameByGameTypeID(12));
        // A game type ID with no scene gives an empty string rather than throwing.
        Assert.Equal("", Static_FixedVariable.SceneNameByGameTypeID(16));
    }

    [Fact]
    public void RouletteColorFollowsTheRules()
    {
        // Both "0" and "00" give green, so the result is compared as text, not only as a number.
        Assert.Equal(Color.green, Static_Function.RouletteColorByResult("0"));
        Assert.Equal(Color.green, Static_Function.RouletteColorByResult("00"));
        Assert.Equal(Color.red, Static_Function.RouletteColorByResult("3"));
        Assert.Equal(Color.black, Static_Function.RouletteColorByResult("2"));
        // With ReverBlack set, the black result for "2" comes back white; red results are not
        // covered here.
        Assert.Equal(Color.white, Static_Function.RouletteColorByResult("2", ReverBlack: true));
        // IsMini uses its own colour rules: 11 is red and 12 is black.
        Assert.Equal(Color.red, Static_Function.RouletteColorByResult("11", IsMini: true));
        Assert.Equal(Color.black, Static_Function.RouletteColorByResult("12", IsMini: true));
        Assert.Equal(Color.white, Static_Function.RouletteColorByResult("12", true, true));
    }

    [Fact]
    public void LotteryColorsAreRedOrBlack()
    {
        // The two lottery helpers give opposite colours for the same numbers: 2 is red and 3 is
        // black for LC12, the reverse for the horse game.
        Assert.Equal(Color.red, Static_Function.LC12ColorByResult("2"));
        Assert.Equal(Color.black, Static_Function.LC12ColorByResult("3"));
        Assert.Equal(Color.red, Static_Function.LCHorseColorByResult("3"));
        Assert.Equal(Color.black, Static_Function.LCHorseColorByResult("2"));
    }

    [Fact]
    public void ResultNamesAndIndices()
    {
        Assert.Equal("CHETAK", Static_Function.GetHorseNameByResult("1"));
        // A result with no horse name gives an empty string.
        Assert.Equal("", Static_Function.GetHorseNameByResult("13"));
        Assert.Equal(5, Static_Function.GetImageIndexByName_CrownAnchor("Heart"));
        Assert.Equal(0, Static_Function.GetImageIndexByName_CrownAnchor("Moon"));
        Assert.Equal("A-", Static_Function.GetBoardNameByChance(1));
        Assert.Equal("B-", Static_Function.GetBoardNameByChance(2));
        // Only chances 1 and 2 have board names; 3 and 9 both give an empty string.
        Assert.Equal("", Static_Function.GetBoardNameByChance(3));
        Assert.Equal("", Static_Function.GetBoardNameByChance(9));
    }

    [Fact]
    public void TextHelpers()
    {
        // A string longer than the limit keeps its first three characters; a shorter one comes
        // back whole.
        Assert.Equal("abc", Static_Function.TruncateLongString("abcdef", 3));
        Assert.Equal("ab", Static_Function.TruncateLongString("ab", 3));
        // Null passes through as null and an empty string stays empty, with no exception.
        Assert.Null(Static_Function.TruncateLongString(null, 3));
        Assert.Equal("", Static_Function.TruncateLongString("", 3));
        Assert.Equal("W", Static_Function.GetFirstCharacter("Win"));
    }
}
