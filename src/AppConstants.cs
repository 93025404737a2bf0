/*
 * String constants shared across the game, grouped by the section comments: dialog item
 * identifiers, preference keys, store product identifiers, analytics event names and lock-state
 * keys. Every member is a compile-time const, so callers read AppConstants.X without creating an
 * instance. The MonoBehaviour base is not used by any member shown here.
 */
using UnityEngine;

public class AppConstants : MonoBehaviour {



	public const string DIALOG_ITEM_RINGS = "rings";
	/// <summary>
	/// Callers compare against the value, so the spelling inside the quotes must match whatever
	/// else uses it, not the constant's name.
	/// </summary>
	public const string DIALOG_ITEM_BRACELETS = "braclets";

	public const string DIALOG_ITEM_COLOR = "color";
	public const string DIALOG_ITEM_PATTERNS = "patterns";
	/// <summary>
	/// Unlike its neighbours, this value starts with a capital letter, and default C# string
	/// comparison is case-sensitive, so "stickers" would not match it.
	/// </summary>
	public const string DIALOG_ITEM_STICKERS = "Stickers";
	public const string RATING_DIALOG = "rating_dialog";
	public const string KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
	public const string IS_FIRST_TIME = "isFirstTime";

	/// <summary>
	/// The \n puts the text after it on a new line, and as a const the whole message is fixed at
	/// compile time.
	/// </summary>
	public const string FACEBOOK_TEXT = "Hi Friends !  I am playing this new “Cute Pet Penguin Rescue”  is a free penguins game, where pet penguin “Alvin” and his friends “Max” & “Mr. Big” have injured there selves and now they are waiting for a rescue doctor to approach them. Download now and rescue the arctic animals.!!\nhttps://play.google.com/store/apps/details?id=com.zalvozo.arcticfiasco";

	//***************to unlock Items********************//
	public const string STORE_UNLOCK_ALL = "apf_unlock_all";
	/// <summary>
	/// Store identifiers all share one lowercase prefix with underscores, while the matching
	/// analytics names below are readable phrases with spaces, so one kind cannot stand in for the
	/// other.
	/// </summary>
	public const string STORE_UNLOCK_IGLOO = "apf_unlock_igloo";
	public const string STORE_UNLOCK_BEAR = "apf_unlock_bear";
	public const string STORE_UNLOCK_STICKERS = "apf_unlock_stickers";
	public const string STORE_UNLOCK_BANDAGES = "apf_unlock_bandages";

	//*********************Flurry********************//
	public const string FLURRY_STORE = "Store";
	/// <summary>
	/// Event names here are mixed case and contain spaces, so code that logs them must pass the
	/// exact strings.
	/// </summary>
	public const string FLURRY_UNLOCK_ALL = "All Unlock";
	public const string FLURRY_UNLOCK_IGLOO = "Unlock Igloo";
	public const string FLURRY_UNLOCK_BEAR = "Unlock Bear";
	public const string FLURRY_UNLOCK_STICKERS = "Unlock Stickers";
	public const string FLURRY_UNLOCK_BANDAGES = "Unlock Bandages";

	public const string FLURRY_MOREFUN = "MoreFun";
	public const string FLURRY_CAPTURE = "Capture";
	public const string FLURRY_REPLAY = "Replay";
	public const string FLURRY_FACEBOOK = "facebook";
	public const string FLURRY_FACEBOOK_PAGE_LIKE = "Zalvozo Page Like";
	public const string FLURRY_HOME = "home";
	public const string FLURRY_PALLETE = "pallete";
	public const string FLURRY_RESET = "Reset";


	//***********    locking Keys    ************//
	public const string CHECK_IGLOO_LOCKED = "CHECK_IGLOO_LOCKED";
	public const string CHECK_BEAR_LOCKED = "CHECK_BEAR_LOCKED";
	/// <summary>
	/// Only the prefix of the per-bandage keys. Adding a number and "_LOCKED" builds the keys
	/// below: "CHECK_BANDAGE_" + 3 + "_LOCKED" equals CHECK_BANDAGE_3_LOCKED. The listed keys cover
	/// bandages 1 to 15.
	/// </summary>
	public const string CHECK_BANDAGE_LOCKED = "CHECK_BANDAGE_";
	public const string CHECK_BANDAGE_1_LOCKED = "CHECK_BANDAGE_1_LOCKED";
	public const string CHECK_BANDAGE_2_LOCKED = "CHECK_BANDAGE_2_LOCKED";
	public const string CHECK_BANDAGE_3_LOCKED = "CHECK_BANDAGE_3_LOCKED";
	public const string CHECK_BANDAGE_4_LOCKED = "CHECK_BANDAGE_4_LOCKED";
	public const string CHECK_BANDAGE_5_LOCKED = "CHECK_BANDAGE_5_LOCKED";
	public const string CHECK_BANDAGE_6_LOCKED = "CHECK_BANDAGE_6_LOCKED";
	public const string CHECK_BANDAGE_7_LOCKED = "CHECK_BANDAGE_7_LOCKED";
	public const string CHECK_BANDAGE_8_LOCKED = "CHECK_BANDAGE_8_LOCKED";
	public const string CHECK_BANDAGE_9_LOCKED = "CHECK_BANDAGE_9_LOCKED";
	public const string CHECK_BANDAGE_10_LOCKED = "CHECK_BANDAGE_10_LOCKED";
	public const string CHECK_BANDAGE_11_LOCKED = "CHECK_BANDAGE_11_LOCKED";
	public const string CHECK_BANDAGE_12_LOCKED = "CHECK_BANDAGE_12_LOCKED";
	public const string CHECK_BANDAGE_13_LOCKED = "CHECK_BANDAGE_13_LOCKED";
	public const string CHECK_BANDAGE_14_LOCKED = "CHECK_BANDAGE_14_LOCKED";
	public const string CHECK_BANDAGE_15_LOCKED = "CHECK_BANDAGE_15_LOCKED";
}
