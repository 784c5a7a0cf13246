// Stands in for Unity, BepInEx and the game, which are not rebuilt here.
namespace UnityEngine
{
    public class Transform
    {
        public Vector3 localScale = Vector3.one;
        /// <summary>
        /// Only a null check in this stub; Unity's Object conversion also gives false for a
        /// destroyed object.
        /// </summary>
        public static implicit operator bool(Transform t) => t is not null;
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 one => new(1, 1, 1);
        public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin { }

    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// Arguments are discarded here; BepInEx keeps them as the plug-in's metadata.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }
}

namespace BepInEx.Configuration { }

namespace GameplayEntities
{
    public class PlayerData
    {
        public bool active;
    }

    public class Ability
    {
        public int updates;
        public void AfterAnimationUpdate() => updates++;
    }

    public class CrocPlayerModel
    {
        public PlayerData playerData = new();
        public UnityEngine.Transform hoodOffTf = new(), hoodOnTf = new(), headTf = new();
        public Ability pitchAbility = new(), dropInAbility;

        // Stands for the game's per-frame update, which the plug-in's patch skips.
        public void AfterAnimationUpdate() => pitchAbility.AfterAnimationUpdate();
    }
}

public enum GameSetting { }

public class JOMBNFKIHIC
{
    public static JOMBNFKIHIC GIGAKBJGFDI = new();
    public int[] settings;
    public int BJDPHEHJJJK(GameSetting setting) => settings[(int)setting];
}
