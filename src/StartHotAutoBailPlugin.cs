/*
 * Loads as a BepInEx plugin and uses Harmony to replace the croc player model's after-animation
 * update with one that sets hood scales, enlarges the head by a setting level, then updates
 * abilities.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace LHAB
{
    [BepInPlugin("us.talrotec.plugins.llb.LHAB", "LHAB Plug-In", "1.0.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            UnityEngine.Debug.Log("Patching effects settings...");
            var harmony = new Harmony("org.bepinex.plugins.exampleplugin");
            // Applies every HarmonyPatch class in this assembly, including SHABPatch.
            harmony.PatchAll();
        }
    }

    [HarmonyPatch(typeof(GameplayEntities.CrocPlayerModel), "AfterAnimationUpdate")]
    class SHABPatch
    {
        public static bool Prefix(GameplayEntities.CrocPlayerModel __instance)
        {

            if (__instance.playerData.active)
            {
                __instance.hoodOffTf.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                __instance.hoodOnTf.localScale = Vector3.one;
            }

            if (__instance.headTf)
            {
                int level = JOMBNFKIHIC.GIGAKBJGFDI.BJDPHEHJJJK((GameSetting)13);
                if (level != 0)
                {
                    // Each level adds half the base size, so level 2 gives scale 2.0.
                    __instance.headTf.localScale = Vector3.one * (1 + level * 0.5f);
                }
            }

            __instance.pitchAbility.AfterAnimationUpdate();

            if (__instance.dropInAbility != null)
                __instance.dropInAbility.AfterAnimationUpdate();

            // False skips the original method, so the ability updates above must run here.
            return (false);
        }
    }
}
