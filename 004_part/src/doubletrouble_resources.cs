using UnityEngine;

/// <summary>
/// Level data of doubletrouble and timetrouble (res): level n of the shared LevelGenerator, whose
/// walk may go back over some edges once more. Those edges hold 2 in AvailablePath and lineColor
/// (drawn blue); every other segment's lineColor is 0 (grey).
/// </summary>
public class doubletrouble_resources : LevelGenerator
{
	public int[] lineColor;

	public doubletrouble_resources()
	{
	}

	void fill(int n)
	{
		build(n, true);
		lineColor = new int[walks.Length];
		for(int p = 0; p < walks.Length; p++)
			lineColor[p] = walks[p] == 2 ? 2 : 0;
	}

	public void getLevelOneData(){ fill(1); }
	public void getLevelTwoData(){ fill(2); }
	public void getLevelThreeData(){ fill(3); }
	public void getLevelFourData(){ fill(4); }
	public void getLevelFiveData(){ fill(5); }
	public void getLevelSixData(){ fill(6); }
	public void getLevelSevenData(){ fill(7); }
	public void getLevelEightData(){ fill(8); }
	public void getLevelNineData(){ fill(9); }
	public void getLevelTenData(){ fill(10); }
	public void getLevelElevenData(){ fill(11); }
	public void getLevelTwelveData(){ fill(12); }
	public void getLevelThirteenData(){ fill(13); }
	public void getLevelFourteenData(){ fill(14); }
	public void getLevelFifteenData(){ fill(15); }
	public void getLevelSixteenData(){ fill(16); }
	public void getLevelSeventeenData(){ fill(17); }
	public void getLevelEighteenData(){ fill(18); }
	public void getLevelNineteenData(){ fill(19); }
	public void getLevelTwentyData(){ fill(20); }
	public void getLevelTwentyOneData(){ fill(21); }
	public void getLevelTwentyTwoData(){ fill(22); }
	public void getLevelTwentyThreeData(){ fill(23); }
	public void getLevelTwentyFourData(){ fill(24); }
	public void getLevelTwentyFiveData(){ fill(25); }
	public void getLevelTwentySixData(){ fill(26); }
	public void getLevelTwentySevenData(){ fill(27); }
	public void getLevelTwentyEightData(){ fill(28); }
	public void getLevelTwentyNineData(){ fill(29); }
	public void getLevelThirtyData(){ fill(30); }
	public void getLevelThirtyOneData(){ fill(31); }
	public void getLevelThirtyTwoData(){ fill(32); }
	public void getLevelThirtyThreeData(){ fill(33); }
	public void getLevelThirtyFourData(){ fill(34); }
	public void getLevelThirtyFiveData(){ fill(35); }
	public void getLevelThirtySixData(){ fill(36); }
	public void getLevelThirtySevenData(){ fill(37); }
	public void getLevelThirtyEightData(){ fill(38); }
	public void getLevelThirtyNineData(){ fill(39); }
	public void getLevelFortyData(){ fill(40); }
	public void getLevelFortyOneData(){ fill(41); }
	public void getLevelFortyTwoData(){ fill(42); }
	public void getLevelFortyThreeData(){ fill(43); }
	public void getLevelFortyFourData(){ fill(44); }
	public void getLevelFortyFiveData(){ fill(45); }
	public void getLevelFortySixData(){ fill(46); }
	public void getLevelFortySevenData(){ fill(47); }
	public void getLevelFortyEightData(){ fill(48); }
	public void getLevelFortyNineData(){ fill(49); }
	public void getLevelFiftyData(){ fill(50); }
	public void getLevelFiftyOneData(){ fill(51); }
	public void getLevelFiftyTwoData(){ fill(52); }
	public void getLevelFiftyThreeData(){ fill(53); }
	public void getLevelFiftyFourData(){ fill(54); }
	public void getLevelFiftyFiveData(){ fill(55); }
	public void getLevelFiftySixData(){ fill(56); }
	public void getLevelFiftySevenData(){ fill(57); }
	public void getLevelFiftyEightData(){ fill(58); }
	public void getLevelFiftyNineData(){ fill(59); }
	public void getLevelSixtyData(){ fill(60); }
	public void getLevelSixtyOneData(){ fill(61); }
	public void getLevelSixtyTwoData(){ fill(62); }
	public void getLevelSixtyThreeData(){ fill(63); }
	public void getLevelSixtyFourData(){ fill(64); }
	public void getLevelSixtyFiveData(){ fill(65); }
	public void getLevelSixtySixData(){ fill(66); }
	public void getLevelSixtySevenData(){ fill(67); }
	public void getLevelSixtyEightData(){ fill(68); }
	public void getLevelSixtyNineData(){ fill(69); }
	public void getLevelSeventyData(){ fill(70); }
	public void getLevelSeventyOneData(){ fill(71); }
	public void getLevelSeventyTwoData(){ fill(72); }
	public void getLevelSeventyThreeData(){ fill(73); }
	public void getLevelSeventyFourData(){ fill(74); }
	public void getLevelSeventyFiveData(){ fill(75); }
	public void getLevelSeventySixData(){ fill(76); }
	public void getLevelSeventySevenData(){ fill(77); }
	public void getLevelSeventyEightData(){ fill(78); }
	public void getLevelSeventyNineData(){ fill(79); }
	public void getLevelEightyData(){ fill(80); }
	public void getLevelEightyOneData(){ fill(81); }
	public void getLevelEightyTwoData(){ fill(82); }
	public void getLevelEightyThreeData(){ fill(83); }
	public void getLevelEightyFourData(){ fill(84); }
	public void getLevelEightyFiveData(){ fill(85); }
	public void getLevelEightySixData(){ fill(86); }
	public void getLevelEightySevenData(){ fill(87); }
	public void getLevelEightyEightData(){ fill(88); }
	public void getLevelEightyNineData(){ fill(89); }
	public void getLevelNintyData(){ fill(90); }
	public void getLevelNintyOneData(){ fill(91); }
	public void getLevelNintyTwoData(){ fill(92); }
	public void getLevelNintyThreeData(){ fill(93); }
	public void getLevelNintyFourData(){ fill(94); }
	public void getLevelNintyFiveData(){ fill(95); }
	public void getLevelNintySixData(){ fill(96); }
	public void getLevelNintySevenData(){ fill(97); }
	public void getLevelNintyEightData(){ fill(98); }
	public void getLevelNintyNineData(){ fill(99); }
	public void getLevelHundredData(){ fill(100); }
}
