/// <summary>
/// The flags and counters the scenes share. There is one for the whole run, so it outlives scene
/// loads; each scene's scripts clear what they use in their Start.
/// </summary>
public class GameManager
{
	private static GameManager instance;
	public static GameManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}

	public bool check1, check2, check3, check4, check5, check6, check7, check8, check9, check10,
		check11, check12, check13, check14, check15, check16, check17, check18, check19, check20,
		check21, check22, check23, check24, check25, check26, check27, check28, check29;
	public bool Test1, Test2, Test3, Test4, Test5, Test6, Test7, Test8, Test9, Test10,
		Test11, Test12, Test13, Test14, Test15;
	public bool test1, test2, test3, test4, test5, test6;
	public bool targetitem1, targetitem2, targetitem3, targetitem4, targetitem5, targetitem6, targetitem7, targetitem9;
	public bool Level1, Level5;
	public bool isBlackWire, isBlackWire1, isBlackWire2, isBlackWire3;
	public bool isBlackWireDone, isBlackWireDone1, isBlackWireDone2, isBlackWireDone3;
	public int counter, counter1, i, j;
	public int i_selectedChar, i_SceneNo;
	public int dresscounter, colourcounter, new1counter, Jeans_Count, Cap_count1;
}
