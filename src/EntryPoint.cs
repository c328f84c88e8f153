/*
 * Registers this mod's weapon part prefabs with the game once asset bundles are available. Load
 * only subscribes a handler to GTFO-API's bundle-loaded event, and that handler passes a fixed
 * list of prefab paths to PrefabAPI.CreateGearComponent, one call per path.
 */
using BepInEx;
using GTFO.API;
using BepInEx.IL2CPP;

namespace QuaneNex;

/// <summary>
/// A hard dependency means BepInEx will not load this plugin unless the GTFO-API plugin is present,
/// so AssetAPI and PrefabAPI are there when Load runs.
/// </summary>
[BepInDependency("dev.gtfomodding.gtfo-api", BepInDependency.DependencyFlags.HardDependency)]
[BepInPlugin("com.zenvevel00.QuaneNex", "QuaneNex", "1.0.0")]
public class EntryPoint : BasePlugin
{
	public override void Load()
	{
		// The paths below name assets inside bundles, so the registration waits for this event
		// instead of running during Load.
		AssetAPI.OnAssetBundlesLoaded += AssetAPI_OnAssetBundlesLoaded;
	}

	private static void AssetAPI_OnAssetBundlesLoaded()
	{
		// Front parts come first, including plain, SP, Alt and NoSight variants; every call passes
		// true as the second argument, and paths keep the casing they are written with.
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/SOCOM/CONTENT/FRONT_SOCOM.PREFAB", true);
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/SOCOM/CONTENT/FRONT_SOCOM_2.PREFAB", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/dmr_alt/content/Front_Rifle_2_alt.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/dmr_alt/content/Front_Rifle_2_alt_sp.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/Pistol2/Content/Front_Pistol_2.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/Pistol2/Content/Front_Pistol_2_SP.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/Pistol2/Content/Front_Pistol_2_Alt.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/Pistol2/Content/Front_Pistol_2_Alt_SP.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_alt.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_SP.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_alt_SP.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_NoSight.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_alt_NoSight.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_SP_NoSight.prefab", true);
		PrefabAPI.CreateGearComponent("Assets/Bundle/hk91/content/front_hk91_alt_SP_NoSight.prefab", true);
		// Receiver prefabs follow.
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/SOCOM/CONTENT/RECIEVER_SOCOM.PREFAB", true);
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/93R/CONTENT/RECEIVER_93R.PREFAB", true);
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/AK/CONTENT/RECEIVER_AK.PREFAB", true);
		// Stock prefabs are last.
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/93R/CONTENT/STOCK_93R_1.PREFAB", true);
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/93R/CONTENT/STOCK_93R_2.PREFAB", true);
		PrefabAPI.CreateGearComponent("ASSETS/BUNDLE/UZI_STOCK_EXTENDED/CONTENT/STOCK_UZI_3.PREFAB", true);

		PrefabAPI.CreateGearComponent("Assets/Bundle/boltaction/content/stock_boltaction.prefab", true);
	}
}
