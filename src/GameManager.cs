/// <summary>
/// Holds game-wide state in one lazily created shared instance. The first read of Instance builds
/// it, and every later read returns that same object, so the counters, the selections and the
/// progress flags last across level loads for as long as the process runs. Ints start at 0 and
/// flags at false.
/// </summary>
public class GameManager
{
	private static GameManager instance;
	public static GameManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}

	public int counter;
	public int colourcounter;
	/// <summary>
	/// The chosen pool, from 1 to 3.
	/// </summary>
	public int selectedPool;
	/// <summary>
	/// The fountain shown, from 1 to 4.
	/// </summary>
	public int selectedFountain;
	public bool check1, check2, check3, check4, mudCleared, check6, check7, check8, check9, check10;
	public bool check11, check12, check13, check14, check15, check16, check17, check18, check19, check20;
	public bool check21, check22, crack1Drilled, crackDrilled, crack2Drilled, check26, wiperReachedWater, check28, check29;
	public bool Test1, Test2, Test3, Test4, Test5, Test6, Test7, Test8, Test9, Test10;
}
