/*
 * Wakes the plug-in once, then runs one frame per setting level and checks head scale, hood-off
 * scale and both abilities' update counts.
 */
#:package xunit.v3@4.0.3
#:project ../src/LHAB.csproj
#:property PublishAot=false
using Xunit;

public class PatchTests
{
    static PatchTests() => HarmonyLib.Traverse.Create(new LHAB.Plugin()).Method("Awake").GetValue();

    [Theory]
    [InlineData(2, 2f)]
    [InlineData(0, 3f)]
    public void PatchedFrame(int level, float head)
    {
        JOMBNFKIHIC.GIGAKBJGFDI.settings = [.. new int[13], level];
        var m = new GameplayEntities.CrocPlayerModel { playerData = { active = level > 0 }, dropInAbility = level > 0 ? new() : null };
        m.headTf.localScale *= 3;
        m.AfterAnimationUpdate();
        // At level 0 no drop-in ability exists, so ?? supplies 1 to match.
        Assert.Equal((head, level > 0 ? 0.3f : 1, 1, 1),
            (m.headTf.localScale.x, m.hoodOffTf.localScale.y, m.pitchAbility.updates, m.dropInAbility?.updates ?? 1));
    }
}
