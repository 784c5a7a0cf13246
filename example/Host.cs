#:project ../src/LHAB.csproj
#:property PublishAot=false
// Plays the hosts: wakes the plug-in, runs one game frame.
HarmonyLib.Traverse.Create(new LHAB.Plugin()).Method("Awake").GetValue();
var settings = JOMBNFKIHIC.GIGAKBJGFDI.settings = new int[14];
settings[13] = int.Parse(args[0]);
var model = new GameplayEntities.CrocPlayerModel { playerData = { active = true } };
model.AfterAnimationUpdate();
System.Console.WriteLine($"head {model.headTf.localScale}, hood-off {model.hoodOffTf.localScale}");
