// Stand-ins for Unity, BepInEx, R2API and Risk of Rain 2, which no registry serves here.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    // A GameObject and its Transform; parts are keyed by path.
    public class GameObject : Dictionary<string, GameObject>
    {
        public string name;
        public bool activeSelf = true;
        public GameObject transform => this;
        public GameObject gameObject => this;
        /// <summary>
        /// Matches only an exact stored path, whereas Unity's Transform.Find walks each step of the
        /// path through child transforms.
        /// </summary>
        public GameObject Find(string path) => TryGetValue(path, out var part) ? part : null;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Calls only a non-public method here and throws if there is none, whereas Unity also
        /// calls public ones on every component.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour { }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}

namespace R2API
{
    public static class R2API
    {
        public const string PluginGUID = "R2API";
    }
}

namespace R2API.Utils
{
    public static class LoadoutAPI { }

    public class R2APISubmoduleDependency : Attribute
    {
        public R2APISubmoduleDependency(string submodule) { }
    }
}

namespace RoR2
{
    public class SkinDef
    {
        public void Apply(GameObject modelObject) => On.RoR2.SkinDef.Apply?.Invoke((self, model) => { }, this, modelObject);
    }
}

namespace On.RoR2
{
    public static class SkinDef
    {
        public delegate void orig_Apply(global::RoR2.SkinDef self, GameObject modelObject);
        public static Action<orig_Apply, global::RoR2.SkinDef, GameObject> Apply;
    }
}
