/// <summary>
/// Holds the game's fixed UI texts as members of one class, with no methods. Some are const and the
/// rest are static fields, so only the static ones can be reassigned while the program runs.
/// Several texts contain a $ marker inside the sentence.
/// </summary>
public class GameStringR {
	/// <summary>
	/// Being const, these values are compiled into each place that uses them, so changing one needs
	/// those callers rebuilt.
	/// </summary>
	public const string unlock = "Unlock";
	public const string LCoins = "Coins";
	public const string LDecoy = "Decoy";
	public const string LBlood = "Blood";
	public const string LGrenade = "Grenade";
	public const string LGloves = "Gloves";
	public const string LArmor = "Armor";
	public const string LAKGold = "Glod AK";
	public const string LHK23Gold = "Glod HK23";
	public const string equip = "Equip";
	public const string equiped = "Equiped";
	/// <summary>
	/// Starts with a carriage return and line feed, so the word appears on its own line.
	/// </summary>
	public const string buy = "\r\nBuy";
    public const string getGift1Success = "getGift1Success";
    /// <summary>
    /// Static, not const, so code can replace this text at run time.
    /// </summary>
    public static string gCooling = "Grenade Is Cooling...";
	public static string eCooling = "Decoy Is Cooling...";
	public static string needKill = "Need Kill $ Zombies.";
	public static string buySuccess = "Buy Success, Spend $ Coins.";
	public static string noCoins = "Not Enough Coins.";
	public static string upgradeLv = "Upgrade To LV$";
	public static string upgradeSuccess = "Successfully Upgraded To $ Level.";
	/// <summary>
	/// Carries two markers, $ and c, unlike the single $ in the strings around it.
	/// </summary>
	public static string upgradeLevelNeedCoins = "Upgrade To $ Level Need c Coins";
	public static string LvMax = "LV Maxed";

	public static string QTY = "QTY:";
	public static string TJResult = "1";
    public static string TJBestResult = "1:";
    public static string unlockMapSuccess = "Successfully Unlock $ Map";
	public static string unlockAllMaps = "Unlock All Maps";
	public static string getCoins = "Got $ Coins";
	public static string unlockGunSuccess = "Successfully Unlock $ Weapon";
	public static string invalidCode = "Invalid Exchange Code";
	public static string curDefense = "Defense Level:$";
	public static string upgradeToDefense = "Please Upgrade Defense To $ Level.";
	public static string unlockSuccessGunAndEquiped = "Successfully Unlock $,,And Equiped";

	/// <summary>
	/// Starts out equal to LCoins; reassigning this field later leaves LCoins unchanged.
	/// </summary>
	public static string fCoins = LCoins;
    public static string fLevel = "Level";
    public static string fWin = "Win";
    public static string maxKills = "Kills Max:";
    public static string fPass = "Level";
    public static string getGift2Success = "Successfully Got Super Gift";
	public static string getGift3Success = "Successfully Got Luxury Gift";
	public static string receiveCoins = "Successfully Got $ Coins";

	public static string noBullets = "No Bullets, Click Red Icon To Buy";
	public static string noBombs = "No Grenades, Click Red Icon To Buy";
    public static string cantBuyBullet = "Weapons Not Yet Unlocked Can't Buy Bullets";
	public static string maxedLevel = "LV Maxed, Can't Upgrade";
	
	/// <summary>
	/// A separate field from fCoins, though both start as "Coins".
	/// </summary>
	public static string coins = LCoins;
	public static string task1 = "Kill Zombies:$";
    public static string task2 = "Kill Medium Bosses:$";
    public static string task3 = "Kill Ultimate Bosses:$";
    /// <summary>
    /// Has no $ marker, unlike upgradeToDefense, and ends at "LV".
    /// </summary>
    public static string tjUpgradeTo = "Please:Upgrade Defense To LV";

}
