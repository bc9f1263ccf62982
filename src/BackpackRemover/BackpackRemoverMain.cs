/*
 * Hooks skin application so that, when a skin is applied to a model whose name contains
 * "mdlrailgunner", its backpack meshes, LEDs and effects are deactivated before the game's own
 * skin logic runs. The hook is attached while the component is enabled and removed when disabled;
 * Awake stores the component in the static Instance.
 */
using R2API.Utils;
using RoR2;
using UnityEngine;
using BepInEx;

namespace BackpackRemover
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    [BepInDependency(R2API.R2API.PluginGUID, BepInDependency.DependencyFlags.HardDependency)]
    [R2APISubmoduleDependency(nameof(LoadoutAPI))]
   

    public class BackpackRemoverMain : BaseUnityPlugin
    {
        public const string GUID = "com.TellaNix.BackpackRemover";
        public const string MODNAME = "Railgunner Backpack Remover";
        public const string VERSION = "0.1.0";
        public static BackpackRemoverMain Instance { get; private set; }

        void Awake()
        {
            Instance = this;
        }

        void OnEnable()
        {
            On.RoR2.SkinDef.Apply += OnApplySkin;
        }

        void OnDisable()
        {
            On.RoR2.SkinDef.Apply -= OnApplySkin;
        }

        void OnApplySkin(On.RoR2.SkinDef.orig_Apply orig, SkinDef self, GameObject modelObject)
        {
            // Lowercasing makes the match case-insensitive, so "mdlRailGunner(Clone)" also
            // matches.
            if (modelObject.name.ToLower().Contains("mdlrailgunner"))
            {
                // Transform.Find returns null for a missing path, and the null-conditional then
                // skips that part.
                modelObject.transform.Find("mdlRailgunBackpackMesh")?.gameObject?.SetActive(false);
                modelObject.transform.Find("mdlRailGunBackpackScreen")?.gameObject?.SetActive(false);
                modelObject.transform.Find("RailGunnerArmature/ROOT/base/stomach/backpack/StatusLED, Backpack")?.gameObject?.SetActive(false);
                modelObject.transform.Find("RailGunnerArmature/ROOT/base/stomach/backpack/PowerLED, Barrel")?.gameObject?.SetActive(false);
                modelObject.transform.Find("RailGunnerArmature/ROOT/base/stomach/backpack/AllBackpackVFX Root")?.gameObject?.SetActive(false);
            }
            // Always called, so every model still gets its skin.
            orig(self, modelObject);
        }

    }
}
