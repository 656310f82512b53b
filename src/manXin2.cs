/*
 * Chooses the star sprite for one level button, where the level number is the GameObject's own
 * name. Start sets three money thresholds for that level: the lowest comes from dianji.mubiaoMoney
 * and the other two from a fixed table keyed by level range. It then loads the saved money for all
 * forty levels and the saved "passMax_m2" value, and marks the level open only if its number is
 * below that value. An open level is sent by name to its own tiaoJianN method, which loads that
 * level's three saved counters, bumps the one whose money band the saved money falls in, writes it
 * back to PlayerPrefs and sets the Image sprite for the highest band ever reached. State lives
 * only in this component's private fields and in PlayerPrefs; only the three sprites are public,
 * for assignment in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The component expects its GameObject to be named with a plain integer and to carry a UI Image on
/// the same object. Every step runs once, from Start, so a star change saved later shows only after
/// this object starts again. Names "1" to "40" have a branch in the switch, and any other number
/// gets thresholds but no sprite change.
/// </summary>
public class manXin2 : MonoBehaviour
{
	private int money_b;

	/// <summary>
	/// The sprite shown when this level's lowest-band counter is at least 1 and both higher-band
	/// counters are still 0.
	/// </summary>
	public Sprite focus1;

	/// <summary>
	/// The sprite shown when the middle-band counter is at least 1 and the top-band counter is 0,
	/// whatever the lowest counter holds.
	/// </summary>
	public Sprite focus2;

	/// <summary>
	/// The sprite shown whenever the top-band counter is at least 1; it takes precedence over the
	/// other two.
	/// </summary>
	public Sprite focus3;

	/// <summary>
	/// Lower bound of the lowest band, copied from dianji.mubiaoMoney in Start. Unlike star2 and
	/// star3, it does not vary with the level number.
	/// </summary>
	private int star1;

	/// <summary>
	/// Boundary between the lowest and middle bands, set from the level-range table in Start. Money
	/// equal to star2 counts in the middle band, not the lowest.
	/// </summary>
	private int star2;

	/// <summary>
	/// Lower bound of the top band, set in Start. Money equal to star3 counts in the top band, and
	/// there is no upper bound.
	/// </summary>
	private int star3;

	/// <summary>
	/// True only when the level number is strictly less than pass_max. While false, no counter is
	/// read or written and the sprite is left as it was set in the scene.
	/// </summary>
	private bool isopen;

	/// <summary>
	/// Holds the saved "passMax_m2" value. It stays 0 when the key is absent, and then no level
	/// with a non-negative number counts as open.
	/// </summary>
	private int pass_max;

	/// <summary>
	/// money1 to money40 hold the saved "money{n}b" values, or 0 when a key is absent. Each
	/// instance loads all forty, but tiaoJianN reads only moneyN, so the one whose index equals
	/// this object's name is the one that matters.
	/// </summary>
	private int money1;
	private int money2;
	private int money3;
	private int money4;
	private int money5;
	private int money6;
	private int money7;
	private int money8;
	private int money9;
	private int money10;
	private int money11;
	private int money12;
	private int money13;
	private int money14;
	private int money15;
	private int money16;
	private int money17;
	private int money18;
	private int money19;
	private int money20;
	private int money21;
	private int money22;
	private int money23;
	private int money24;
	private int money25;
	private int money26;
	private int money27;
	private int money28;
	private int money29;
	private int money30;
	private int money31;
	private int money32;
	private int money33;
	private int money34;
	private int money35;
	private int money36;
	private int money37;
	private int money38;
	private int money39;
	private int money40;

	/// <summary>
	/// Per-level counters: aN, bN and cN count the runs in which level N's saved money fell in the
	/// lowest, middle or top band. They mirror the "aN_save2", "bN_save2" and "cN_save2" keys and
	/// are loaded only inside tiaoJianN, so in a given instance only one triple ever leaves 0.
	/// </summary>
	private int a1;
	private int b1;
	private int c1;
	private int a2;
	private int b2;
	private int c2;
	private int a3;
	private int b3;
	private int c3;
	private int a4;
	private int b4;
	private int c4;
	private int a5;
	private int b5;
	private int c5;
	private int a6;
	private int b6;
	private int c6;
	private int a7;
	private int b7;
	private int c7;
	private int a8;
	private int b8;
	private int c8;
	private int a9;
	private int b9;
	private int c9;
	private int a10;
	private int b10;
	private int c10;
	private int a11;
	private int b11;
	private int c11;
	private int a12;
	private int b12;
	private int c12;
	private int a13;
	private int b13;
	private int c13;
	private int a14;
	private int b14;
	private int c14;
	private int a15;
	private int b15;
	private int c15;
	private int a16;
	private int b16;
	private int c16;
	private int a17;
	private int b17;
	private int c17;
	private int a18;
	private int b18;
	private int c18;
	private int a19;
	private int b19;
	private int c19;
	private int a20;
	private int b20;
	private int c20;
	private int a21;
	private int b21;
	private int c21;
	private int a22;
	private int b22;
	private int c22;
	private int a23;
	private int b23;
	private int c23;
	private int a24;
	private int b24;
	private int c24;
	private int a25;
	private int b25;
	private int c25;
	private int a26;
	private int b26;
	private int c26;
	private int a27;
	private int b27;
	private int c27;
	private int a28;
	private int b28;
	private int c28;
	private int a29;
	private int b29;
	private int c29;
	private int a30;
	private int b30;
	private int c30;
	private int a31;
	private int b31;
	private int c31;
	private int a32;
	private int b32;
	private int c32;
	private int a33;
	private int b33;
	private int c33;
	private int a34;
	private int b34;
	private int c34;
	private int a35;
	private int b35;
	private int c35;
	private int a36;
	private int b36;
	private int c36;
	private int a37;
	private int b37;
	private int c37;
	private int a38;
	private int b38;
	private int c38;
	private int a39;
	private int b39;
	private int c39;
	private int a40;
	private int b40;
	private int c40;

	/// <summary>
	/// Order matters here: the thresholds must be set before the tiaoJian methods compare money
	/// against them, and the money and pass_max values must be loaded before isopen is computed and
	/// the method is dispatched. Everything happens in this single Unity Start call.
	/// </summary>
	private void Start()
	{
		// int.Parse throws for a name that is not an integer, such as "Level1", and Start stops
		// before any threshold or sprite is set. A name like "01" parses to 1 here but matches no
		// case in the string switch below.
		int levelNum = int.Parse(base.gameObject.name);
		// Read once, so a later change to dianji.mubiaoMoney does not affect this instance.
		this.star1 = dianji.mubiaoMoney;
		// Levels 1 and 2 get thresholds 1200 and 1300. Level 0 or a negative number also lands
		// here, since only the upper bound is checked.
		if (levelNum <= 2)
		{
			this.star2 = 1200;
			this.star3 = 1300;
		}
		// The non-short-circuit & evaluates both comparisons, which gives the same result as &&
		// for plain booleans. The ranges are contiguous and do not overlap, so exactly one block
		// assigns star2 and star3 for any integer level. For example, level 4 fails the <= 2 test,
		// passes this one and gets 1800 and 1900.
		if (levelNum > 2 & levelNum <= 5)
		{
			this.star2 = 1800;
			this.star3 = 1900;
		}
		// Levels 6 to 9 give 1900 and 2000, which keeps the 100-point gap between the middle and
		// top bands.
		if (levelNum > 5 & levelNum <= 9)
		{
			this.star2 = 1900;
			this.star3 = 2000;
		}
		// Levels 10 to 15 give 2000 and 2100.
		if (levelNum > 9 & levelNum <= 15)
		{
			this.star2 = 2000;
			this.star3 = 2100;
		}
		// Levels 16 to 20 give 2100 and 2200.
		if (levelNum > 15 & levelNum <= 20)
		{
			this.star2 = 2100;
			this.star3 = 2200;
		}
		// From level 21 the gap widens to 200. Levels 21 to 29 give 2300 and 2500, so money from
		// 2300 up to 2499 lands in the middle band.
		if (levelNum > 20 & levelNum <= 29)
		{
			this.star2 = 2300;
			this.star3 = 2500;
		}
		// Levels 30 to 39 give 2400 and 2600.
		if (levelNum > 29 & levelNum <= 39)
		{
			this.star2 = 2400;
			this.star3 = 2600;
		}
		// Every level above 39 gets the largest thresholds, 4100 and 4300. Only level 40 has a
		// matching switch case, so for 41 and up these values are computed but never compared.
		if (levelNum > 39)
		{
			this.star2 = 4100;
			this.star3 = 4300;
		}
		// Each "money{n}b" key is read only if present, so a missing key leaves the field at its
		// default 0. A 0 can reach a band only if star1 is 0 or less.
		if (PlayerPrefs.HasKey("money1b"))
		{
			this.money1 = PlayerPrefs.GetInt("money1b");
		}
		if (PlayerPrefs.HasKey("money2b"))
		{
			this.money2 = PlayerPrefs.GetInt("money2b");
		}
		if (PlayerPrefs.HasKey("money3b"))
		{
			this.money3 = PlayerPrefs.GetInt("money3b");
		}
		if (PlayerPrefs.HasKey("money4b"))
		{
			this.money4 = PlayerPrefs.GetInt("money4b");
		}
		if (PlayerPrefs.HasKey("money5b"))
		{
			this.money5 = PlayerPrefs.GetInt("money5b");
		}
		if (PlayerPrefs.HasKey("money6b"))
		{
			this.money6 = PlayerPrefs.GetInt("money6b");
		}
		if (PlayerPrefs.HasKey("money7b"))
		{
			this.money7 = PlayerPrefs.GetInt("money7b");
		}
		if (PlayerPrefs.HasKey("money8b"))
		{
			this.money8 = PlayerPrefs.GetInt("money8b");
		}
		if (PlayerPrefs.HasKey("money9b"))
		{
			this.money9 = PlayerPrefs.GetInt("money9b");
		}
		if (PlayerPrefs.HasKey("money10b"))
		{
			this.money10 = PlayerPrefs.GetInt("money10b");
		}
		if (PlayerPrefs.HasKey("money11b"))
		{
			this.money11 = PlayerPrefs.GetInt("money11b");
		}
		if (PlayerPrefs.HasKey("money12b"))
		{
			this.money12 = PlayerPrefs.GetInt("money12b");
		}
		if (PlayerPrefs.HasKey("money13b"))
		{
			this.money13 = PlayerPrefs.GetInt("money13b");
		}
		if (PlayerPrefs.HasKey("money14b"))
		{
			this.money14 = PlayerPrefs.GetInt("money14b");
		}
		if (PlayerPrefs.HasKey("money15b"))
		{
			this.money15 = PlayerPrefs.GetInt("money15b");
		}
		if (PlayerPrefs.HasKey("money16b"))
		{
			this.money16 = PlayerPrefs.GetInt("money16b");
		}
		if (PlayerPrefs.HasKey("money17b"))
		{
			this.money17 = PlayerPrefs.GetInt("money17b");
		}
		if (PlayerPrefs.HasKey("money18b"))
		{
			this.money18 = PlayerPrefs.GetInt("money18b");
		}
		if (PlayerPrefs.HasKey("money19b"))
		{
			this.money19 = PlayerPrefs.GetInt("money19b");
		}
		if (PlayerPrefs.HasKey("money20b"))
		{
			this.money20 = PlayerPrefs.GetInt("money20b");
		}
		if (PlayerPrefs.HasKey("money21b"))
		{
			this.money21 = PlayerPrefs.GetInt("money21b");
		}
		if (PlayerPrefs.HasKey("money22b"))
		{
			this.money22 = PlayerPrefs.GetInt("money22b");
		}
		if (PlayerPrefs.HasKey("money23b"))
		{
			this.money23 = PlayerPrefs.GetInt("money23b");
		}
		if (PlayerPrefs.HasKey("money24b"))
		{
			this.money24 = PlayerPrefs.GetInt("money24b");
		}
		if (PlayerPrefs.HasKey("money25b"))
		{
			this.money25 = PlayerPrefs.GetInt("money25b");
		}
		if (PlayerPrefs.HasKey("money26b"))
		{
			this.money26 = PlayerPrefs.GetInt("money26b");
		}
		if (PlayerPrefs.HasKey("money27b"))
		{
			this.money27 = PlayerPrefs.GetInt("money27b");
		}
		if (PlayerPrefs.HasKey("money28b"))
		{
			this.money28 = PlayerPrefs.GetInt("money28b");
		}
		if (PlayerPrefs.HasKey("money29b"))
		{
			this.money29 = PlayerPrefs.GetInt("money29b");
		}
		if (PlayerPrefs.HasKey("money30b"))
		{
			this.money30 = PlayerPrefs.GetInt("money30b");
		}
		if (PlayerPrefs.HasKey("money31b"))
		{
			this.money31 = PlayerPrefs.GetInt("money31b");
		}
		if (PlayerPrefs.HasKey("money32b"))
		{
			this.money32 = PlayerPrefs.GetInt("money32b");
		}
		if (PlayerPrefs.HasKey("money33b"))
		{
			this.money33 = PlayerPrefs.GetInt("money33b");
		}
		if (PlayerPrefs.HasKey("money34b"))
		{
			this.money34 = PlayerPrefs.GetInt("money34b");
		}
		if (PlayerPrefs.HasKey("money35b"))
		{
			this.money35 = PlayerPrefs.GetInt("money35b");
		}
		if (PlayerPrefs.HasKey("money36b"))
		{
			this.money36 = PlayerPrefs.GetInt("money36b");
		}
		if (PlayerPrefs.HasKey("money37b"))
		{
			this.money37 = PlayerPrefs.GetInt("money37b");
		}
		if (PlayerPrefs.HasKey("money38b"))
		{
			this.money38 = PlayerPrefs.GetInt("money38b");
		}
		if (PlayerPrefs.HasKey("money39b"))
		{
			this.money39 = PlayerPrefs.GetInt("money39b");
		}
		if (PlayerPrefs.HasKey("money40b"))
		{
			this.money40 = PlayerPrefs.GetInt("money40b");
		}
		// Without this key pass_max stays 0, which makes isopen false for every non-negative level
		// number.
		if (PlayerPrefs.HasKey("passMax_m2"))
		{
			this.pass_max = PlayerPrefs.GetInt("passMax_m2");
		}
		// The test is strict. With passMax_m2 saved as 5, levels 1 to 4 are open and get star
		// sprites, while level 5 and above are not.
		if (levelNum >= this.pass_max)
		{
			this.isopen = false;
		}
		else
		{
			this.isopen = true;
		}
		// The switch matches the name string, not the parsed levelNum. Each case runs only the
		// tiaoJian method for its own level, and only when isopen is true.
		switch (base.gameObject.name)
		{
		// Level "1" uses the unnumbered tiaoJian; every other level calls tiaoJian followed by its
		// number.
		case "1":
			if (this.isopen)
			{
				this.tiaoJian();
			}
			break;
		case "2":
			if (this.isopen)
			{
				this.tiaoJian2();
			}
			break;
		case "3":
			if (this.isopen)
			{
				this.tiaoJian3();
			}
			break;
		case "4":
			if (this.isopen)
			{
				this.tiaoJian4();
			}
			break;
		case "5":
			if (this.isopen)
			{
				this.tiaoJian5();
			}
			break;
		case "6":
			if (this.isopen)
			{
				this.tiaoJian6();
			}
			break;
		case "7":
			if (this.isopen)
			{
				this.tiaoJian7();
			}
			break;
		case "8":
			if (this.isopen)
			{
				this.tiaoJian8();
			}
			break;
		case "9":
			if (this.isopen)
			{
				this.tiaoJian9();
			}
			break;
		case "10":
			if (this.isopen)
			{
				this.tiaoJian10();
			}
			break;
		case "11":
			if (this.isopen)
			{
				this.tiaoJian11();
			}
			break;
		case "12":
			if (this.isopen)
			{
				this.tiaoJian12();
			}
			break;
		case "13":
			if (this.isopen)
			{
				this.tiaoJian13();
			}
			break;
		case "14":
			if (this.isopen)
			{
				this.tiaoJian14();
			}
			break;
		case "15":
			if (this.isopen)
			{
				this.tiaoJian15();
			}
			break;
		case "16":
			if (this.isopen)
			{
				this.tiaoJian16();
			}
			break;
		case "17":
			if (this.isopen)
			{
				this.tiaoJian17();
			}
			break;
		case "18":
			if (this.isopen)
			{
				this.tiaoJian18();
			}
			break;
		case "19":
			if (this.isopen)
			{
				this.tiaoJian19();
			}
			break;
		case "20":
			if (this.isopen)
			{
				this.tiaoJian20();
			}
			break;
		case "21":
			if (this.isopen)
			{
				this.tiaoJian21();
			}
			break;
		case "22":
			if (this.isopen)
			{
				this.tiaoJian22();
			}
			break;
		case "23":
			if (this.isopen)
			{
				this.tiaoJian23();
			}
			break;
		case "24":
			if (this.isopen)
			{
				this.tiaoJian24();
			}
			break;
		case "25":
			if (this.isopen)
			{
				this.tiaoJian25();
			}
			break;
		case "26":
			if (this.isopen)
			{
				this.tiaoJian26();
			}
			break;
		case "27":
			if (this.isopen)
			{
				this.tiaoJian27();
			}
			break;
		case "28":
			if (this.isopen)
			{
				this.tiaoJian28();
			}
			break;
		case "29":
			if (this.isopen)
			{
				this.tiaoJian29();
			}
			break;
		case "30":
			if (this.isopen)
			{
				this.tiaoJian30();
			}
			break;
		case "31":
			if (this.isopen)
			{
				this.tiaoJian31();
			}
			break;
		case "32":
			if (this.isopen)
			{
				this.tiaoJian32();
			}
			break;
		case "33":
			if (this.isopen)
			{
				this.tiaoJian33();
			}
			break;
		case "34":
			if (this.isopen)
			{
				this.tiaoJian34();
			}
			break;
		case "35":
			if (this.isopen)
			{
				this.tiaoJian35();
			}
			break;
		case "36":
			if (this.isopen)
			{
				this.tiaoJian36();
			}
			break;
		case "37":
			if (this.isopen)
			{
				this.tiaoJian37();
			}
			break;
		case "38":
			if (this.isopen)
			{
				this.tiaoJian38();
			}
			break;
		case "39":
			if (this.isopen)
			{
				this.tiaoJian39();
			}
			break;
		case "40":
			if (this.isopen)
			{
				this.tiaoJian40();
			}
			break;
		}
	}

	/// <summary>
	/// Level 1's star logic; the other thirty-nine methods repeat it with their own fields and
	/// keys. It needs star1 to star3 and money1 to be loaded already, which Start does before
	/// dispatching here.
	/// </summary>
	private void tiaoJian()
	{
		// Saved counters are loaded before any increment, so the new value builds on earlier runs.
		// A missing key leaves the counter at 0.
		if (PlayerPrefs.HasKey("a1_save2"))
		{
			this.a1 = PlayerPrefs.GetInt("a1_save2");
		}
		if (PlayerPrefs.HasKey("b1_save2"))
		{
			this.b1 = PlayerPrefs.GetInt("b1_save2");
		}
		if (PlayerPrefs.HasKey("c1_save2"))
		{
			this.c1 = PlayerPrefs.GetInt("c1_save2");
		}
		// The bands are half-open, so at most one of the three increments fires per call. For
		// level 1 (thresholds 1200 and 1300), money of 1250 bumps b1 only, and 1300 bumps c1 only.
		// If star1 were 1000, money of 1100 would bump a1, and money below star1 bumps nothing.
		if (this.money1 >= this.star1 & this.money1 < this.star2)
		{
			this.a1++;
			// Each run whose saved money falls in a band adds one more, so the stored value counts
			// starts rather than holding a fixed flag. The sprite checks below only test whether a
			// counter is at least 1.
			PlayerPrefs.SetInt("a1_save2", this.a1);
		}
		// Middle band: from star2 inclusive up to star3 exclusive.
		if (this.money1 >= this.star2 & this.money1 < this.star3)
		{
			this.b1++;
			PlayerPrefs.SetInt("b1_save2", this.b1);
		}
		// Top band has no upper limit; any money at or above star3 qualifies.
		if (this.money1 >= this.star3)
		{
			this.c1++;
			PlayerPrefs.SetInt("c1_save2", this.c1);
		}
		// The three sprite tests are mutually exclusive, so the order of assignments does not
		// matter and at most one sprite is set. With all counters at 0 the Image keeps its scene
		// sprite. GetComponent<Image>() must find an Image on this object, or setting the sprite
		// fails.
		if (this.a1 >= 1 & this.b1 < 1 & this.c1 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		// The highest tier ever counted wins. If c1 was saved as 1 earlier and this run's money
		// only reaches the lowest band, a1 becomes 1 but focus3 still shows.
		if (this.b1 >= 1 & this.c1 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		// A top-band count from any earlier run keeps focus3 shown regardless of the other two
		// counters.
		if (this.c1 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Same flow as tiaoJian, using money2 and the a2, b2 and c2 keys. Level 2 shares level 1's
	/// thresholds, 1200 and 1300, so money of 1299 counts in the middle band and 1300 in the top
	/// band.
	/// </summary>
	private void tiaoJian2()
	{
		if (PlayerPrefs.HasKey("a2_save2"))
		{
			this.a2 = PlayerPrefs.GetInt("a2_save2");
		}
		if (PlayerPrefs.HasKey("b2_save2"))
		{
			this.b2 = PlayerPrefs.GetInt("b2_save2");
		}
		if (PlayerPrefs.HasKey("c2_save2"))
		{
			this.c2 = PlayerPrefs.GetInt("c2_save2");
		}
		// If saved money2 is below star1, nothing is incremented or written, but previously saved
		// counters still decide the sprite below.
		if (this.money2 >= this.star1 & this.money2 < this.star2)
		{
			this.a2++;
			PlayerPrefs.SetInt("a2_save2", this.a2);
		}
		if (this.money2 >= this.star2 & this.money2 < this.star3)
		{
			this.b2++;
			PlayerPrefs.SetInt("b2_save2", this.b2);
		}
		if (this.money2 >= this.star3)
		{
			this.c2++;
			PlayerPrefs.SetInt("c2_save2", this.c2);
		}
		if (this.a2 >= 1 & this.b2 < 1 & this.c2 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b2 >= 1 & this.c2 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c2 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 3's version, using money3 and the a3, b3 and c3 keys. With thresholds 1800 and 1900,
	/// money of 1850 increments b3 and shows focus2, unless c3 already holds a count from an
	/// earlier run.
	/// </summary>
	private void tiaoJian3()
	{
		if (PlayerPrefs.HasKey("a3_save2"))
		{
			this.a3 = PlayerPrefs.GetInt("a3_save2");
		}
		if (PlayerPrefs.HasKey("b3_save2"))
		{
			this.b3 = PlayerPrefs.GetInt("b3_save2");
		}
		if (PlayerPrefs.HasKey("c3_save2"))
		{
			this.c3 = PlayerPrefs.GetInt("c3_save2");
		}
		if (this.money3 >= this.star1 & this.money3 < this.star2)
		{
			this.a3++;
			PlayerPrefs.SetInt("a3_save2", this.a3);
		}
		if (this.money3 >= this.star2 & this.money3 < this.star3)
		{
			this.b3++;
			PlayerPrefs.SetInt("b3_save2", this.b3);
		}
		if (this.money3 >= this.star3)
		{
			this.c3++;
			PlayerPrefs.SetInt("c3_save2", this.c3);
		}
		if (this.a3 >= 1 & this.b3 < 1 & this.c3 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b3 >= 1 & this.c3 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c3 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 4, using money4 and its three keys with thresholds 1800 and 1900. Saved money of
	/// exactly 1900 falls in the top band, because that comparison is inclusive.
	/// </summary>
	private void tiaoJian4()
	{
		if (PlayerPrefs.HasKey("a4_save2"))
		{
			this.a4 = PlayerPrefs.GetInt("a4_save2");
		}
		if (PlayerPrefs.HasKey("b4_save2"))
		{
			this.b4 = PlayerPrefs.GetInt("b4_save2");
		}
		if (PlayerPrefs.HasKey("c4_save2"))
		{
			this.c4 = PlayerPrefs.GetInt("c4_save2");
		}
		if (this.money4 >= this.star1 & this.money4 < this.star2)
		{
			this.a4++;
			PlayerPrefs.SetInt("a4_save2", this.a4);
		}
		if (this.money4 >= this.star2 & this.money4 < this.star3)
		{
			this.b4++;
			PlayerPrefs.SetInt("b4_save2", this.b4);
		}
		if (this.money4 >= this.star3)
		{
			this.c4++;
			PlayerPrefs.SetInt("c4_save2", this.c4);
		}
		if (this.a4 >= 1 & this.b4 < 1 & this.c4 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b4 >= 1 & this.c4 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c4 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 5, the last level using 1800 and 1900. Its counters are saved under "a5_save2",
	/// "b5_save2" and "c5_save2", and are read before they are incremented.
	/// </summary>
	private void tiaoJian5()
	{
		if (PlayerPrefs.HasKey("a5_save2"))
		{
			this.a5 = PlayerPrefs.GetInt("a5_save2");
		}
		if (PlayerPrefs.HasKey("b5_save2"))
		{
			this.b5 = PlayerPrefs.GetInt("b5_save2");
		}
		if (PlayerPrefs.HasKey("c5_save2"))
		{
			this.c5 = PlayerPrefs.GetInt("c5_save2");
		}
		if (this.money5 >= this.star1 & this.money5 < this.star2)
		{
			this.a5++;
			PlayerPrefs.SetInt("a5_save2", this.a5);
		}
		if (this.money5 >= this.star2 & this.money5 < this.star3)
		{
			this.b5++;
			PlayerPrefs.SetInt("b5_save2", this.b5);
		}
		if (this.money5 >= this.star3)
		{
			this.c5++;
			PlayerPrefs.SetInt("c5_save2", this.c5);
		}
		if (this.a5 >= 1 & this.b5 < 1 & this.c5 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b5 >= 1 & this.c5 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c5 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 6, the first with thresholds 1900 and 2000. For example, money6 of 1950 adds one to
	/// b6, and a later run with 2050 adds to c6, switching the sprite to focus3.
	/// </summary>
	private void tiaoJian6()
	{
		if (PlayerPrefs.HasKey("a6_save2"))
		{
			this.a6 = PlayerPrefs.GetInt("a6_save2");
		}
		if (PlayerPrefs.HasKey("b6_save2"))
		{
			this.b6 = PlayerPrefs.GetInt("b6_save2");
		}
		if (PlayerPrefs.HasKey("c6_save2"))
		{
			this.c6 = PlayerPrefs.GetInt("c6_save2");
		}
		if (this.money6 >= this.star1 & this.money6 < this.star2)
		{
			this.a6++;
			PlayerPrefs.SetInt("a6_save2", this.a6);
		}
		if (this.money6 >= this.star2 & this.money6 < this.star3)
		{
			this.b6++;
			PlayerPrefs.SetInt("b6_save2", this.b6);
		}
		if (this.money6 >= this.star3)
		{
			this.c6++;
			PlayerPrefs.SetInt("c6_save2", this.c6);
		}
		if (this.a6 >= 1 & this.b6 < 1 & this.c6 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b6 >= 1 & this.c6 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c6 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 7, using money7 with thresholds 1900 and 2000. The sprite reflects all stored counts,
	/// not just this run's money.
	/// </summary>
	private void tiaoJian7()
	{
		if (PlayerPrefs.HasKey("a7_save2"))
		{
			this.a7 = PlayerPrefs.GetInt("a7_save2");
		}
		if (PlayerPrefs.HasKey("b7_save2"))
		{
			this.b7 = PlayerPrefs.GetInt("b7_save2");
		}
		if (PlayerPrefs.HasKey("c7_save2"))
		{
			this.c7 = PlayerPrefs.GetInt("c7_save2");
		}
		if (this.money7 >= this.star1 & this.money7 < this.star2)
		{
			this.a7++;
			PlayerPrefs.SetInt("a7_save2", this.a7);
		}
		if (this.money7 >= this.star2 & this.money7 < this.star3)
		{
			this.b7++;
			PlayerPrefs.SetInt("b7_save2", this.b7);
		}
		if (this.money7 >= this.star3)
		{
			this.c7++;
			PlayerPrefs.SetInt("c7_save2", this.c7);
		}
		if (this.a7 >= 1 & this.b7 < 1 & this.c7 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b7 >= 1 & this.c7 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c7 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 8, using money8 with thresholds 1900 and 2000. Repeated starts with the same saved
	/// money keep incrementing the same counter: b8 goes 1, 2, 3, while the sprite stays focus2.
	/// </summary>
	private void tiaoJian8()
	{
		if (PlayerPrefs.HasKey("a8_save2"))
		{
			this.a8 = PlayerPrefs.GetInt("a8_save2");
		}
		if (PlayerPrefs.HasKey("b8_save2"))
		{
			this.b8 = PlayerPrefs.GetInt("b8_save2");
		}
		if (PlayerPrefs.HasKey("c8_save2"))
		{
			this.c8 = PlayerPrefs.GetInt("c8_save2");
		}
		if (this.money8 >= this.star1 & this.money8 < this.star2)
		{
			this.a8++;
			PlayerPrefs.SetInt("a8_save2", this.a8);
		}
		if (this.money8 >= this.star2 & this.money8 < this.star3)
		{
			this.b8++;
			PlayerPrefs.SetInt("b8_save2", this.b8);
		}
		if (this.money8 >= this.star3)
		{
			this.c8++;
			PlayerPrefs.SetInt("c8_save2", this.c8);
		}
		if (this.a8 >= 1 & this.b8 < 1 & this.c8 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b8 >= 1 & this.c8 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c8 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 9, the last using 1900 and 2000, with counters under the a9, b9 and c9 save keys.
	/// </summary>
	private void tiaoJian9()
	{
		if (PlayerPrefs.HasKey("a9_save2"))
		{
			this.a9 = PlayerPrefs.GetInt("a9_save2");
		}
		if (PlayerPrefs.HasKey("b9_save2"))
		{
			this.b9 = PlayerPrefs.GetInt("b9_save2");
		}
		if (PlayerPrefs.HasKey("c9_save2"))
		{
			this.c9 = PlayerPrefs.GetInt("c9_save2");
		}
		if (this.money9 >= this.star1 & this.money9 < this.star2)
		{
			this.a9++;
			PlayerPrefs.SetInt("a9_save2", this.a9);
		}
		if (this.money9 >= this.star2 & this.money9 < this.star3)
		{
			this.b9++;
			PlayerPrefs.SetInt("b9_save2", this.b9);
		}
		if (this.money9 >= this.star3)
		{
			this.c9++;
			PlayerPrefs.SetInt("c9_save2", this.c9);
		}
		if (this.a9 >= 1 & this.b9 < 1 & this.c9 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b9 >= 1 & this.c9 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c9 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 10, the first of the 2000 and 2100 range. Money10 of 2000 counts in the middle band,
	/// because star2 is an inclusive lower bound.
	/// </summary>
	private void tiaoJian10()
	{
		if (PlayerPrefs.HasKey("a10_save2"))
		{
			this.a10 = PlayerPrefs.GetInt("a10_save2");
		}
		if (PlayerPrefs.HasKey("b10_save2"))
		{
			this.b10 = PlayerPrefs.GetInt("b10_save2");
		}
		if (PlayerPrefs.HasKey("c10_save2"))
		{
			this.c10 = PlayerPrefs.GetInt("c10_save2");
		}
		if (this.money10 >= this.star1 & this.money10 < this.star2)
		{
			this.a10++;
			PlayerPrefs.SetInt("a10_save2", this.a10);
		}
		if (this.money10 >= this.star2 & this.money10 < this.star3)
		{
			this.b10++;
			PlayerPrefs.SetInt("b10_save2", this.b10);
		}
		if (this.money10 >= this.star3)
		{
			this.c10++;
			PlayerPrefs.SetInt("c10_save2", this.c10);
		}
		if (this.a10 >= 1 & this.b10 < 1 & this.c10 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b10 >= 1 & this.c10 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c10 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 11, using money11 with thresholds 2000 and 2100, and keys "a11_save2", "b11_save2" and
	/// "c11_save2".
	/// </summary>
	private void tiaoJian11()
	{
		if (PlayerPrefs.HasKey("a11_save2"))
		{
			this.a11 = PlayerPrefs.GetInt("a11_save2");
		}
		if (PlayerPrefs.HasKey("b11_save2"))
		{
			this.b11 = PlayerPrefs.GetInt("b11_save2");
		}
		if (PlayerPrefs.HasKey("c11_save2"))
		{
			this.c11 = PlayerPrefs.GetInt("c11_save2");
		}
		if (this.money11 >= this.star1 & this.money11 < this.star2)
		{
			this.a11++;
			PlayerPrefs.SetInt("a11_save2", this.a11);
		}
		if (this.money11 >= this.star2 & this.money11 < this.star3)
		{
			this.b11++;
			PlayerPrefs.SetInt("b11_save2", this.b11);
		}
		if (this.money11 >= this.star3)
		{
			this.c11++;
			PlayerPrefs.SetInt("c11_save2", this.c11);
		}
		if (this.a11 >= 1 & this.b11 < 1 & this.c11 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b11 >= 1 & this.c11 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c11 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 12, using money12 with thresholds 2000 and 2100. Money of 2099 bumps b12, and money of
	/// 2100 bumps c12.
	/// </summary>
	private void tiaoJian12()
	{
		if (PlayerPrefs.HasKey("a12_save2"))
		{
			this.a12 = PlayerPrefs.GetInt("a12_save2");
		}
		if (PlayerPrefs.HasKey("b12_save2"))
		{
			this.b12 = PlayerPrefs.GetInt("b12_save2");
		}
		if (PlayerPrefs.HasKey("c12_save2"))
		{
			this.c12 = PlayerPrefs.GetInt("c12_save2");
		}
		if (this.money12 >= this.star1 & this.money12 < this.star2)
		{
			this.a12++;
			PlayerPrefs.SetInt("a12_save2", this.a12);
		}
		if (this.money12 >= this.star2 & this.money12 < this.star3)
		{
			this.b12++;
			PlayerPrefs.SetInt("b12_save2", this.b12);
		}
		if (this.money12 >= this.star3)
		{
			this.c12++;
			PlayerPrefs.SetInt("c12_save2", this.c12);
		}
		if (this.a12 >= 1 & this.b12 < 1 & this.c12 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b12 >= 1 & this.c12 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c12 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 13, using money13 with thresholds 2000 and 2100. Like every tiaoJian method, it runs
	/// only when 13 is below the saved passMax_m2.
	/// </summary>
	private void tiaoJian13()
	{
		if (PlayerPrefs.HasKey("a13_save2"))
		{
			this.a13 = PlayerPrefs.GetInt("a13_save2");
		}
		if (PlayerPrefs.HasKey("b13_save2"))
		{
			this.b13 = PlayerPrefs.GetInt("b13_save2");
		}
		if (PlayerPrefs.HasKey("c13_save2"))
		{
			this.c13 = PlayerPrefs.GetInt("c13_save2");
		}
		if (this.money13 >= this.star1 & this.money13 < this.star2)
		{
			this.a13++;
			PlayerPrefs.SetInt("a13_save2", this.a13);
		}
		if (this.money13 >= this.star2 & this.money13 < this.star3)
		{
			this.b13++;
			PlayerPrefs.SetInt("b13_save2", this.b13);
		}
		if (this.money13 >= this.star3)
		{
			this.c13++;
			PlayerPrefs.SetInt("c13_save2", this.c13);
		}
		if (this.a13 >= 1 & this.b13 < 1 & this.c13 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b13 >= 1 & this.c13 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c13 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 14, using money14 with thresholds 2000 and 2100, and the a14, b14 and c14 save keys.
	/// </summary>
	private void tiaoJian14()
	{
		if (PlayerPrefs.HasKey("a14_save2"))
		{
			this.a14 = PlayerPrefs.GetInt("a14_save2");
		}
		if (PlayerPrefs.HasKey("b14_save2"))
		{
			this.b14 = PlayerPrefs.GetInt("b14_save2");
		}
		if (PlayerPrefs.HasKey("c14_save2"))
		{
			this.c14 = PlayerPrefs.GetInt("c14_save2");
		}
		if (this.money14 >= this.star1 & this.money14 < this.star2)
		{
			this.a14++;
			PlayerPrefs.SetInt("a14_save2", this.a14);
		}
		if (this.money14 >= this.star2 & this.money14 < this.star3)
		{
			this.b14++;
			PlayerPrefs.SetInt("b14_save2", this.b14);
		}
		if (this.money14 >= this.star3)
		{
			this.c14++;
			PlayerPrefs.SetInt("c14_save2", this.c14);
		}
		if (this.a14 >= 1 & this.b14 < 1 & this.c14 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b14 >= 1 & this.c14 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c14 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 15, the last using 2000 and 2100. It needs passMax_m2 of at least 16 to run at all.
	/// </summary>
	private void tiaoJian15()
	{
		if (PlayerPrefs.HasKey("a15_save2"))
		{
			this.a15 = PlayerPrefs.GetInt("a15_save2");
		}
		if (PlayerPrefs.HasKey("b15_save2"))
		{
			this.b15 = PlayerPrefs.GetInt("b15_save2");
		}
		if (PlayerPrefs.HasKey("c15_save2"))
		{
			this.c15 = PlayerPrefs.GetInt("c15_save2");
		}
		if (this.money15 >= this.star1 & this.money15 < this.star2)
		{
			this.a15++;
			PlayerPrefs.SetInt("a15_save2", this.a15);
		}
		if (this.money15 >= this.star2 & this.money15 < this.star3)
		{
			this.b15++;
			PlayerPrefs.SetInt("b15_save2", this.b15);
		}
		if (this.money15 >= this.star3)
		{
			this.c15++;
			PlayerPrefs.SetInt("c15_save2", this.c15);
		}
		if (this.a15 >= 1 & this.b15 < 1 & this.c15 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b15 >= 1 & this.c15 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c15 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 16, the first of the 2100 and 2200 range. For example, money16 of 2150 increments b16
	/// and shows focus2 while c16 is 0.
	/// </summary>
	private void tiaoJian16()
	{
		if (PlayerPrefs.HasKey("a16_save2"))
		{
			this.a16 = PlayerPrefs.GetInt("a16_save2");
		}
		if (PlayerPrefs.HasKey("b16_save2"))
		{
			this.b16 = PlayerPrefs.GetInt("b16_save2");
		}
		if (PlayerPrefs.HasKey("c16_save2"))
		{
			this.c16 = PlayerPrefs.GetInt("c16_save2");
		}
		if (this.money16 >= this.star1 & this.money16 < this.star2)
		{
			this.a16++;
			PlayerPrefs.SetInt("a16_save2", this.a16);
		}
		if (this.money16 >= this.star2 & this.money16 < this.star3)
		{
			this.b16++;
			PlayerPrefs.SetInt("b16_save2", this.b16);
		}
		if (this.money16 >= this.star3)
		{
			this.c16++;
			PlayerPrefs.SetInt("c16_save2", this.c16);
		}
		if (this.a16 >= 1 & this.b16 < 1 & this.c16 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b16 >= 1 & this.c16 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c16 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 17, using money17 with thresholds 2100 and 2200, and keys "a17_save2", "b17_save2" and
	/// "c17_save2".
	/// </summary>
	private void tiaoJian17()
	{
		if (PlayerPrefs.HasKey("a17_save2"))
		{
			this.a17 = PlayerPrefs.GetInt("a17_save2");
		}
		if (PlayerPrefs.HasKey("b17_save2"))
		{
			this.b17 = PlayerPrefs.GetInt("b17_save2");
		}
		if (PlayerPrefs.HasKey("c17_save2"))
		{
			this.c17 = PlayerPrefs.GetInt("c17_save2");
		}
		if (this.money17 >= this.star1 & this.money17 < this.star2)
		{
			this.a17++;
			PlayerPrefs.SetInt("a17_save2", this.a17);
		}
		if (this.money17 >= this.star2 & this.money17 < this.star3)
		{
			this.b17++;
			PlayerPrefs.SetInt("b17_save2", this.b17);
		}
		if (this.money17 >= this.star3)
		{
			this.c17++;
			PlayerPrefs.SetInt("c17_save2", this.c17);
		}
		if (this.a17 >= 1 & this.b17 < 1 & this.c17 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b17 >= 1 & this.c17 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c17 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 18, using money18 with thresholds 2100 and 2200. A saved c18 of at least 1 keeps
	/// focus3 whatever money18 now holds.
	/// </summary>
	private void tiaoJian18()
	{
		if (PlayerPrefs.HasKey("a18_save2"))
		{
			this.a18 = PlayerPrefs.GetInt("a18_save2");
		}
		if (PlayerPrefs.HasKey("b18_save2"))
		{
			this.b18 = PlayerPrefs.GetInt("b18_save2");
		}
		if (PlayerPrefs.HasKey("c18_save2"))
		{
			this.c18 = PlayerPrefs.GetInt("c18_save2");
		}
		if (this.money18 >= this.star1 & this.money18 < this.star2)
		{
			this.a18++;
			PlayerPrefs.SetInt("a18_save2", this.a18);
		}
		if (this.money18 >= this.star2 & this.money18 < this.star3)
		{
			this.b18++;
			PlayerPrefs.SetInt("b18_save2", this.b18);
		}
		if (this.money18 >= this.star3)
		{
			this.c18++;
			PlayerPrefs.SetInt("c18_save2", this.c18);
		}
		if (this.a18 >= 1 & this.b18 < 1 & this.c18 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b18 >= 1 & this.c18 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c18 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 19, using money19 with thresholds 2100 and 2200, and the a19, b19 and c19 keys.
	/// </summary>
	private void tiaoJian19()
	{
		if (PlayerPrefs.HasKey("a19_save2"))
		{
			this.a19 = PlayerPrefs.GetInt("a19_save2");
		}
		if (PlayerPrefs.HasKey("b19_save2"))
		{
			this.b19 = PlayerPrefs.GetInt("b19_save2");
		}
		if (PlayerPrefs.HasKey("c19_save2"))
		{
			this.c19 = PlayerPrefs.GetInt("c19_save2");
		}
		if (this.money19 >= this.star1 & this.money19 < this.star2)
		{
			this.a19++;
			PlayerPrefs.SetInt("a19_save2", this.a19);
		}
		if (this.money19 >= this.star2 & this.money19 < this.star3)
		{
			this.b19++;
			PlayerPrefs.SetInt("b19_save2", this.b19);
		}
		if (this.money19 >= this.star3)
		{
			this.c19++;
			PlayerPrefs.SetInt("c19_save2", this.c19);
		}
		if (this.a19 >= 1 & this.b19 < 1 & this.c19 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b19 >= 1 & this.c19 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c19 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 20, the last using 2100 and 2200. Money20 of 2200 or more increments c20.
	/// </summary>
	private void tiaoJian20()
	{
		if (PlayerPrefs.HasKey("a20_save2"))
		{
			this.a20 = PlayerPrefs.GetInt("a20_save2");
		}
		if (PlayerPrefs.HasKey("b20_save2"))
		{
			this.b20 = PlayerPrefs.GetInt("b20_save2");
		}
		if (PlayerPrefs.HasKey("c20_save2"))
		{
			this.c20 = PlayerPrefs.GetInt("c20_save2");
		}
		if (this.money20 >= this.star1 & this.money20 < this.star2)
		{
			this.a20++;
			PlayerPrefs.SetInt("a20_save2", this.a20);
		}
		if (this.money20 >= this.star2 & this.money20 < this.star3)
		{
			this.b20++;
			PlayerPrefs.SetInt("b20_save2", this.b20);
		}
		if (this.money20 >= this.star3)
		{
			this.c20++;
			PlayerPrefs.SetInt("c20_save2", this.c20);
		}
		if (this.a20 >= 1 & this.b20 < 1 & this.c20 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b20 >= 1 & this.c20 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c20 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 21, the first using 2300 and 2500, where the middle band is 200 wide. Money21 of 2400
	/// increments b21, and 2500 increments c21.
	/// </summary>
	private void tiaoJian21()
	{
		if (PlayerPrefs.HasKey("a21_save2"))
		{
			this.a21 = PlayerPrefs.GetInt("a21_save2");
		}
		if (PlayerPrefs.HasKey("b21_save2"))
		{
			this.b21 = PlayerPrefs.GetInt("b21_save2");
		}
		if (PlayerPrefs.HasKey("c21_save2"))
		{
			this.c21 = PlayerPrefs.GetInt("c21_save2");
		}
		if (this.money21 >= this.star1 & this.money21 < this.star2)
		{
			this.a21++;
			PlayerPrefs.SetInt("a21_save2", this.a21);
		}
		if (this.money21 >= this.star2 & this.money21 < this.star3)
		{
			this.b21++;
			PlayerPrefs.SetInt("b21_save2", this.b21);
		}
		if (this.money21 >= this.star3)
		{
			this.c21++;
			PlayerPrefs.SetInt("c21_save2", this.c21);
		}
		if (this.a21 >= 1 & this.b21 < 1 & this.c21 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b21 >= 1 & this.c21 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c21 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 22, using money22 with thresholds 2300 and 2500, and the a22, b22 and c22 save keys.
	/// </summary>
	private void tiaoJian22()
	{
		if (PlayerPrefs.HasKey("a22_save2"))
		{
			this.a22 = PlayerPrefs.GetInt("a22_save2");
		}
		if (PlayerPrefs.HasKey("b22_save2"))
		{
			this.b22 = PlayerPrefs.GetInt("b22_save2");
		}
		if (PlayerPrefs.HasKey("c22_save2"))
		{
			this.c22 = PlayerPrefs.GetInt("c22_save2");
		}
		if (this.money22 >= this.star1 & this.money22 < this.star2)
		{
			this.a22++;
			PlayerPrefs.SetInt("a22_save2", this.a22);
		}
		if (this.money22 >= this.star2 & this.money22 < this.star3)
		{
			this.b22++;
			PlayerPrefs.SetInt("b22_save2", this.b22);
		}
		if (this.money22 >= this.star3)
		{
			this.c22++;
			PlayerPrefs.SetInt("c22_save2", this.c22);
		}
		if (this.a22 >= 1 & this.b22 < 1 & this.c22 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b22 >= 1 & this.c22 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c22 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 23, using money23 with thresholds 2300 and 2500. Money from star1 up to 2299 counts in
	/// the lowest band.
	/// </summary>
	private void tiaoJian23()
	{
		if (PlayerPrefs.HasKey("a23_save2"))
		{
			this.a23 = PlayerPrefs.GetInt("a23_save2");
		}
		if (PlayerPrefs.HasKey("b23_save2"))
		{
			this.b23 = PlayerPrefs.GetInt("b23_save2");
		}
		if (PlayerPrefs.HasKey("c23_save2"))
		{
			this.c23 = PlayerPrefs.GetInt("c23_save2");
		}
		if (this.money23 >= this.star1 & this.money23 < this.star2)
		{
			this.a23++;
			PlayerPrefs.SetInt("a23_save2", this.a23);
		}
		if (this.money23 >= this.star2 & this.money23 < this.star3)
		{
			this.b23++;
			PlayerPrefs.SetInt("b23_save2", this.b23);
		}
		if (this.money23 >= this.star3)
		{
			this.c23++;
			PlayerPrefs.SetInt("c23_save2", this.c23);
		}
		if (this.a23 >= 1 & this.b23 < 1 & this.c23 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b23 >= 1 & this.c23 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c23 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 24, using money24 with thresholds 2300 and 2500, and keys "a24_save2", "b24_save2" and
	/// "c24_save2".
	/// </summary>
	private void tiaoJian24()
	{
		if (PlayerPrefs.HasKey("a24_save2"))
		{
			this.a24 = PlayerPrefs.GetInt("a24_save2");
		}
		if (PlayerPrefs.HasKey("b24_save2"))
		{
			this.b24 = PlayerPrefs.GetInt("b24_save2");
		}
		if (PlayerPrefs.HasKey("c24_save2"))
		{
			this.c24 = PlayerPrefs.GetInt("c24_save2");
		}
		if (this.money24 >= this.star1 & this.money24 < this.star2)
		{
			this.a24++;
			PlayerPrefs.SetInt("a24_save2", this.a24);
		}
		if (this.money24 >= this.star2 & this.money24 < this.star3)
		{
			this.b24++;
			PlayerPrefs.SetInt("b24_save2", this.b24);
		}
		if (this.money24 >= this.star3)
		{
			this.c24++;
			PlayerPrefs.SetInt("c24_save2", this.c24);
		}
		if (this.a24 >= 1 & this.b24 < 1 & this.c24 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b24 >= 1 & this.c24 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c24 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 25, using money25 with thresholds 2300 and 2500. The three band tests are independent
	/// ifs, but their ranges do not overlap.
	/// </summary>
	private void tiaoJian25()
	{
		if (PlayerPrefs.HasKey("a25_save2"))
		{
			this.a25 = PlayerPrefs.GetInt("a25_save2");
		}
		if (PlayerPrefs.HasKey("b25_save2"))
		{
			this.b25 = PlayerPrefs.GetInt("b25_save2");
		}
		if (PlayerPrefs.HasKey("c25_save2"))
		{
			this.c25 = PlayerPrefs.GetInt("c25_save2");
		}
		if (this.money25 >= this.star1 & this.money25 < this.star2)
		{
			this.a25++;
			PlayerPrefs.SetInt("a25_save2", this.a25);
		}
		if (this.money25 >= this.star2 & this.money25 < this.star3)
		{
			this.b25++;
			PlayerPrefs.SetInt("b25_save2", this.b25);
		}
		if (this.money25 >= this.star3)
		{
			this.c25++;
			PlayerPrefs.SetInt("c25_save2", this.c25);
		}
		if (this.a25 >= 1 & this.b25 < 1 & this.c25 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b25 >= 1 & this.c25 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c25 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 26, using money26 with thresholds 2300 and 2500, and the a26, b26 and c26 keys.
	/// </summary>
	private void tiaoJian26()
	{
		if (PlayerPrefs.HasKey("a26_save2"))
		{
			this.a26 = PlayerPrefs.GetInt("a26_save2");
		}
		if (PlayerPrefs.HasKey("b26_save2"))
		{
			this.b26 = PlayerPrefs.GetInt("b26_save2");
		}
		if (PlayerPrefs.HasKey("c26_save2"))
		{
			this.c26 = PlayerPrefs.GetInt("c26_save2");
		}
		if (this.money26 >= this.star1 & this.money26 < this.star2)
		{
			this.a26++;
			PlayerPrefs.SetInt("a26_save2", this.a26);
		}
		if (this.money26 >= this.star2 & this.money26 < this.star3)
		{
			this.b26++;
			PlayerPrefs.SetInt("b26_save2", this.b26);
		}
		if (this.money26 >= this.star3)
		{
			this.c26++;
			PlayerPrefs.SetInt("c26_save2", this.c26);
		}
		if (this.a26 >= 1 & this.b26 < 1 & this.c26 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b26 >= 1 & this.c26 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c26 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 27, using money27 with thresholds 2300 and 2500. Counters are written back immediately
	/// after each increment.
	/// </summary>
	private void tiaoJian27()
	{
		if (PlayerPrefs.HasKey("a27_save2"))
		{
			this.a27 = PlayerPrefs.GetInt("a27_save2");
		}
		if (PlayerPrefs.HasKey("b27_save2"))
		{
			this.b27 = PlayerPrefs.GetInt("b27_save2");
		}
		if (PlayerPrefs.HasKey("c27_save2"))
		{
			this.c27 = PlayerPrefs.GetInt("c27_save2");
		}
		if (this.money27 >= this.star1 & this.money27 < this.star2)
		{
			this.a27++;
			PlayerPrefs.SetInt("a27_save2", this.a27);
		}
		if (this.money27 >= this.star2 & this.money27 < this.star3)
		{
			this.b27++;
			PlayerPrefs.SetInt("b27_save2", this.b27);
		}
		if (this.money27 >= this.star3)
		{
			this.c27++;
			PlayerPrefs.SetInt("c27_save2", this.c27);
		}
		if (this.a27 >= 1 & this.b27 < 1 & this.c27 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b27 >= 1 & this.c27 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c27 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 28, using money28 with thresholds 2300 and 2500, and keys "a28_save2", "b28_save2" and
	/// "c28_save2".
	/// </summary>
	private void tiaoJian28()
	{
		if (PlayerPrefs.HasKey("a28_save2"))
		{
			this.a28 = PlayerPrefs.GetInt("a28_save2");
		}
		if (PlayerPrefs.HasKey("b28_save2"))
		{
			this.b28 = PlayerPrefs.GetInt("b28_save2");
		}
		if (PlayerPrefs.HasKey("c28_save2"))
		{
			this.c28 = PlayerPrefs.GetInt("c28_save2");
		}
		if (this.money28 >= this.star1 & this.money28 < this.star2)
		{
			this.a28++;
			PlayerPrefs.SetInt("a28_save2", this.a28);
		}
		if (this.money28 >= this.star2 & this.money28 < this.star3)
		{
			this.b28++;
			PlayerPrefs.SetInt("b28_save2", this.b28);
		}
		if (this.money28 >= this.star3)
		{
			this.c28++;
			PlayerPrefs.SetInt("c28_save2", this.c28);
		}
		if (this.a28 >= 1 & this.b28 < 1 & this.c28 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b28 >= 1 & this.c28 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c28 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 29, the last using 2300 and 2500. It runs only when passMax_m2 is 30 or more.
	/// </summary>
	private void tiaoJian29()
	{
		if (PlayerPrefs.HasKey("a29_save2"))
		{
			this.a29 = PlayerPrefs.GetInt("a29_save2");
		}
		if (PlayerPrefs.HasKey("b29_save2"))
		{
			this.b29 = PlayerPrefs.GetInt("b29_save2");
		}
		if (PlayerPrefs.HasKey("c29_save2"))
		{
			this.c29 = PlayerPrefs.GetInt("c29_save2");
		}
		if (this.money29 >= this.star1 & this.money29 < this.star2)
		{
			this.a29++;
			PlayerPrefs.SetInt("a29_save2", this.a29);
		}
		if (this.money29 >= this.star2 & this.money29 < this.star3)
		{
			this.b29++;
			PlayerPrefs.SetInt("b29_save2", this.b29);
		}
		if (this.money29 >= this.star3)
		{
			this.c29++;
			PlayerPrefs.SetInt("c29_save2", this.c29);
		}
		if (this.a29 >= 1 & this.b29 < 1 & this.c29 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b29 >= 1 & this.c29 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c29 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 30, the first using 2400 and 2600. For example, money30 of 2450 increments b30, and
	/// 2600 increments c30.
	/// </summary>
	private void tiaoJian30()
	{
		if (PlayerPrefs.HasKey("a30_save2"))
		{
			this.a30 = PlayerPrefs.GetInt("a30_save2");
		}
		if (PlayerPrefs.HasKey("b30_save2"))
		{
			this.b30 = PlayerPrefs.GetInt("b30_save2");
		}
		if (PlayerPrefs.HasKey("c30_save2"))
		{
			this.c30 = PlayerPrefs.GetInt("c30_save2");
		}
		if (this.money30 >= this.star1 & this.money30 < this.star2)
		{
			this.a30++;
			PlayerPrefs.SetInt("a30_save2", this.a30);
		}
		if (this.money30 >= this.star2 & this.money30 < this.star3)
		{
			this.b30++;
			PlayerPrefs.SetInt("b30_save2", this.b30);
		}
		if (this.money30 >= this.star3)
		{
			this.c30++;
			PlayerPrefs.SetInt("c30_save2", this.c30);
		}
		if (this.a30 >= 1 & this.b30 < 1 & this.c30 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b30 >= 1 & this.c30 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c30 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 31, using money31 with thresholds 2400 and 2600, and the a31, b31 and c31 keys.
	/// </summary>
	private void tiaoJian31()
	{
		if (PlayerPrefs.HasKey("a31_save2"))
		{
			this.a31 = PlayerPrefs.GetInt("a31_save2");
		}
		if (PlayerPrefs.HasKey("b31_save2"))
		{
			this.b31 = PlayerPrefs.GetInt("b31_save2");
		}
		if (PlayerPrefs.HasKey("c31_save2"))
		{
			this.c31 = PlayerPrefs.GetInt("c31_save2");
		}
		if (this.money31 >= this.star1 & this.money31 < this.star2)
		{
			this.a31++;
			PlayerPrefs.SetInt("a31_save2", this.a31);
		}
		if (this.money31 >= this.star2 & this.money31 < this.star3)
		{
			this.b31++;
			PlayerPrefs.SetInt("b31_save2", this.b31);
		}
		if (this.money31 >= this.star3)
		{
			this.c31++;
			PlayerPrefs.SetInt("c31_save2", this.c31);
		}
		if (this.a31 >= 1 & this.b31 < 1 & this.c31 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b31 >= 1 & this.c31 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c31 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 32, using money32 with thresholds 2400 and 2600. Money from 2400 up to 2599 shows
	/// focus2 while c32 is 0.
	/// </summary>
	private void tiaoJian32()
	{
		if (PlayerPrefs.HasKey("a32_save2"))
		{
			this.a32 = PlayerPrefs.GetInt("a32_save2");
		}
		if (PlayerPrefs.HasKey("b32_save2"))
		{
			this.b32 = PlayerPrefs.GetInt("b32_save2");
		}
		if (PlayerPrefs.HasKey("c32_save2"))
		{
			this.c32 = PlayerPrefs.GetInt("c32_save2");
		}
		if (this.money32 >= this.star1 & this.money32 < this.star2)
		{
			this.a32++;
			PlayerPrefs.SetInt("a32_save2", this.a32);
		}
		if (this.money32 >= this.star2 & this.money32 < this.star3)
		{
			this.b32++;
			PlayerPrefs.SetInt("b32_save2", this.b32);
		}
		if (this.money32 >= this.star3)
		{
			this.c32++;
			PlayerPrefs.SetInt("c32_save2", this.c32);
		}
		if (this.a32 >= 1 & this.b32 < 1 & this.c32 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b32 >= 1 & this.c32 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c32 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 33, using money33 with thresholds 2400 and 2600, and keys "a33_save2", "b33_save2" and
	/// "c33_save2".
	/// </summary>
	private void tiaoJian33()
	{
		if (PlayerPrefs.HasKey("a33_save2"))
		{
			this.a33 = PlayerPrefs.GetInt("a33_save2");
		}
		if (PlayerPrefs.HasKey("b33_save2"))
		{
			this.b33 = PlayerPrefs.GetInt("b33_save2");
		}
		if (PlayerPrefs.HasKey("c33_save2"))
		{
			this.c33 = PlayerPrefs.GetInt("c33_save2");
		}
		if (this.money33 >= this.star1 & this.money33 < this.star2)
		{
			this.a33++;
			PlayerPrefs.SetInt("a33_save2", this.a33);
		}
		if (this.money33 >= this.star2 & this.money33 < this.star3)
		{
			this.b33++;
			PlayerPrefs.SetInt("b33_save2", this.b33);
		}
		if (this.money33 >= this.star3)
		{
			this.c33++;
			PlayerPrefs.SetInt("c33_save2", this.c33);
		}
		if (this.a33 >= 1 & this.b33 < 1 & this.c33 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b33 >= 1 & this.c33 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c33 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 34, using money34 with thresholds 2400 and 2600, and the a34, b34 and c34 save keys.
	/// </summary>
	private void tiaoJian34()
	{
		if (PlayerPrefs.HasKey("a34_save2"))
		{
			this.a34 = PlayerPrefs.GetInt("a34_save2");
		}
		if (PlayerPrefs.HasKey("b34_save2"))
		{
			this.b34 = PlayerPrefs.GetInt("b34_save2");
		}
		if (PlayerPrefs.HasKey("c34_save2"))
		{
			this.c34 = PlayerPrefs.GetInt("c34_save2");
		}
		if (this.money34 >= this.star1 & this.money34 < this.star2)
		{
			this.a34++;
			PlayerPrefs.SetInt("a34_save2", this.a34);
		}
		if (this.money34 >= this.star2 & this.money34 < this.star3)
		{
			this.b34++;
			PlayerPrefs.SetInt("b34_save2", this.b34);
		}
		if (this.money34 >= this.star3)
		{
			this.c34++;
			PlayerPrefs.SetInt("c34_save2", this.c34);
		}
		if (this.a34 >= 1 & this.b34 < 1 & this.c34 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b34 >= 1 & this.c34 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c34 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 35, using money35 with thresholds 2400 and 2600. If all three counters are 0 after
	/// this run, the sprite is not touched.
	/// </summary>
	private void tiaoJian35()
	{
		if (PlayerPrefs.HasKey("a35_save2"))
		{
			this.a35 = PlayerPrefs.GetInt("a35_save2");
		}
		if (PlayerPrefs.HasKey("b35_save2"))
		{
			this.b35 = PlayerPrefs.GetInt("b35_save2");
		}
		if (PlayerPrefs.HasKey("c35_save2"))
		{
			this.c35 = PlayerPrefs.GetInt("c35_save2");
		}
		if (this.money35 >= this.star1 & this.money35 < this.star2)
		{
			this.a35++;
			PlayerPrefs.SetInt("a35_save2", this.a35);
		}
		if (this.money35 >= this.star2 & this.money35 < this.star3)
		{
			this.b35++;
			PlayerPrefs.SetInt("b35_save2", this.b35);
		}
		if (this.money35 >= this.star3)
		{
			this.c35++;
			PlayerPrefs.SetInt("c35_save2", this.c35);
		}
		if (this.a35 >= 1 & this.b35 < 1 & this.c35 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b35 >= 1 & this.c35 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c35 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 36, using money36 with thresholds 2400 and 2600, and keys "a36_save2", "b36_save2" and
	/// "c36_save2".
	/// </summary>
	private void tiaoJian36()
	{
		if (PlayerPrefs.HasKey("a36_save2"))
		{
			this.a36 = PlayerPrefs.GetInt("a36_save2");
		}
		if (PlayerPrefs.HasKey("b36_save2"))
		{
			this.b36 = PlayerPrefs.GetInt("b36_save2");
		}
		if (PlayerPrefs.HasKey("c36_save2"))
		{
			this.c36 = PlayerPrefs.GetInt("c36_save2");
		}
		if (this.money36 >= this.star1 & this.money36 < this.star2)
		{
			this.a36++;
			PlayerPrefs.SetInt("a36_save2", this.a36);
		}
		if (this.money36 >= this.star2 & this.money36 < this.star3)
		{
			this.b36++;
			PlayerPrefs.SetInt("b36_save2", this.b36);
		}
		if (this.money36 >= this.star3)
		{
			this.c36++;
			PlayerPrefs.SetInt("c36_save2", this.c36);
		}
		if (this.a36 >= 1 & this.b36 < 1 & this.c36 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b36 >= 1 & this.c36 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c36 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 37, using money37 with thresholds 2400 and 2600, and the a37, b37 and c37 keys.
	/// </summary>
	private void tiaoJian37()
	{
		if (PlayerPrefs.HasKey("a37_save2"))
		{
			this.a37 = PlayerPrefs.GetInt("a37_save2");
		}
		if (PlayerPrefs.HasKey("b37_save2"))
		{
			this.b37 = PlayerPrefs.GetInt("b37_save2");
		}
		if (PlayerPrefs.HasKey("c37_save2"))
		{
			this.c37 = PlayerPrefs.GetInt("c37_save2");
		}
		if (this.money37 >= this.star1 & this.money37 < this.star2)
		{
			this.a37++;
			PlayerPrefs.SetInt("a37_save2", this.a37);
		}
		if (this.money37 >= this.star2 & this.money37 < this.star3)
		{
			this.b37++;
			PlayerPrefs.SetInt("b37_save2", this.b37);
		}
		if (this.money37 >= this.star3)
		{
			this.c37++;
			PlayerPrefs.SetInt("c37_save2", this.c37);
		}
		if (this.a37 >= 1 & this.b37 < 1 & this.c37 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b37 >= 1 & this.c37 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c37 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 38, using money38 with thresholds 2400 and 2600. A higher tier saved earlier outranks
	/// this run's lower band.
	/// </summary>
	private void tiaoJian38()
	{
		if (PlayerPrefs.HasKey("a38_save2"))
		{
			this.a38 = PlayerPrefs.GetInt("a38_save2");
		}
		if (PlayerPrefs.HasKey("b38_save2"))
		{
			this.b38 = PlayerPrefs.GetInt("b38_save2");
		}
		if (PlayerPrefs.HasKey("c38_save2"))
		{
			this.c38 = PlayerPrefs.GetInt("c38_save2");
		}
		if (this.money38 >= this.star1 & this.money38 < this.star2)
		{
			this.a38++;
			PlayerPrefs.SetInt("a38_save2", this.a38);
		}
		if (this.money38 >= this.star2 & this.money38 < this.star3)
		{
			this.b38++;
			PlayerPrefs.SetInt("b38_save2", this.b38);
		}
		if (this.money38 >= this.star3)
		{
			this.c38++;
			PlayerPrefs.SetInt("c38_save2", this.c38);
		}
		if (this.a38 >= 1 & this.b38 < 1 & this.c38 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b38 >= 1 & this.c38 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c38 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 39, the last using 2400 and 2600. It runs only when passMax_m2 is 40 or more.
	/// </summary>
	private void tiaoJian39()
	{
		if (PlayerPrefs.HasKey("a39_save2"))
		{
			this.a39 = PlayerPrefs.GetInt("a39_save2");
		}
		if (PlayerPrefs.HasKey("b39_save2"))
		{
			this.b39 = PlayerPrefs.GetInt("b39_save2");
		}
		if (PlayerPrefs.HasKey("c39_save2"))
		{
			this.c39 = PlayerPrefs.GetInt("c39_save2");
		}
		if (this.money39 >= this.star1 & this.money39 < this.star2)
		{
			this.a39++;
			PlayerPrefs.SetInt("a39_save2", this.a39);
		}
		if (this.money39 >= this.star2 & this.money39 < this.star3)
		{
			this.b39++;
			PlayerPrefs.SetInt("b39_save2", this.b39);
		}
		if (this.money39 >= this.star3)
		{
			this.c39++;
			PlayerPrefs.SetInt("c39_save2", this.c39);
		}
		if (this.a39 >= 1 & this.b39 < 1 & this.c39 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b39 >= 1 & this.c39 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		if (this.c39 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}

	/// <summary>
	/// Level 40, the only dispatched level in the above-39 range, so its bands are 4100 and 4300.
	/// Money40 of 4200 increments b40, and 4300 or more increments c40. It runs only when
	/// passMax_m2 exceeds 40.
	/// </summary>
	private void tiaoJian40()
	{
		if (PlayerPrefs.HasKey("a40_save2"))
		{
			this.a40 = PlayerPrefs.GetInt("a40_save2");
		}
		if (PlayerPrefs.HasKey("b40_save2"))
		{
			this.b40 = PlayerPrefs.GetInt("b40_save2");
		}
		if (PlayerPrefs.HasKey("c40_save2"))
		{
			this.c40 = PlayerPrefs.GetInt("c40_save2");
		}
		// With star2 at 4100, any saved money40 from star1 up to 4099 lands in the lowest band,
		// which is far wider here than for earlier levels.
		if (this.money40 >= this.star1 & this.money40 < this.star2)
		{
			this.a40++;
			PlayerPrefs.SetInt("a40_save2", this.a40);
		}
		if (this.money40 >= this.star2 & this.money40 < this.star3)
		{
			this.b40++;
			PlayerPrefs.SetInt("b40_save2", this.b40);
		}
		if (this.money40 >= this.star3)
		{
			this.c40++;
			PlayerPrefs.SetInt("c40_save2", this.c40);
		}
		if (this.a40 >= 1 & this.b40 < 1 & this.c40 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus1;
		}
		if (this.b40 >= 1 & this.c40 < 1)
		{
			base.GetComponent<Image>().sprite = this.focus2;
		}
		// As in every level's method, the top-band counter alone decides focus3. Once c40 is saved
		// as 1 or more, later runs cannot show a lower sprite.
		if (this.c40 >= 1)
		{
			base.GetComponent<Image>().sprite = this.focus3;
		}
	}
}
