/*
 * Plays the repair levels: dragging six garbage pieces to the basket, wiping water, towelling mud,
 * drilling cracks, brushing and drying. The helpers chain in order, Start opening a level and
 * pressing b1, Garbage clearing pieces, CleanWaterAndMud wiping and towelling, and each later tool
 * is unlocked by clicking the next b button. The tests check sprite alpha, tool positions, button
 * states, the garbage counter and the drag events.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RepairTests : Play
{
	static void Garbage(int pieces)
	{
		// Every piece is dropped at the same point, (3.99, -0.34), and the 2.5 s wait lets the
		// last one settle.
		for (int i = 1; i <= pieces; i++) Run("drag g" + i + " 3.99 -0.34");
		Run("wait 2.5");
	}

	static void Start(int level)
	{
		Run("load " + level, "wait 3", "click b1", "wait 2");
	}

	static void CleanWaterAndMud()
	{
		Garbage(6);
		Run("click b2", "wait 2", "drag Wiper 0.6 -0.7", "wait 6");
		// With 200 as the third value the towel clears the mud; with 60 it only fades it.
		Run("click b3", "wait 2", "drag Towel 0.84 -1.25 200", "wait 7");
	}

	[Theory]
	[InlineData(6)]
	[InlineData(7)]
	public void PoolRepairRunsFromGarbageToTheEndScreen(int level)
	{
		Start(level);
		CleanWaterAndMud();
		Assert.Equal(0, Alpha("Water"));
		Assert.Equal(0, Alpha("Mud"));
		// Three drops at the three crack points, each followed by a wait, finish the drilling.
		Run("click b4", "wait 2", "drag DrillMachine 2.36 -0.18", "wait 5", "drag DrillMachine -1.24 -0.38", "wait 5", "drag DrillMachine 0.14 -1.22", "wait 7");
		Run("click b5", "wait 2", "drag Brush 0.84 -1.25 210", "wait 3");
		Assert.Equal(1, Alpha("Mud1"));
		Assert.Equal(0.8f, Alpha("Mud"), 2);
		Run("click b6", "wait 2", "drag Towel -2 1 160", "wait 4");
		Assert.Equal(0, Alpha("Mud"));
		Assert.Equal(2.77f, Position("next_Button").x, 2);
		Run("click next_Button", "wait 0.1");
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void PoolThreeFirstPartCleansGarbageAndWaterThenGoesOn()
	{
		// Level 8 needs only garbage and the wiper before level 11 loads with pool 3 chosen.
		Start(8);
		Garbage(6);
		Run("click b2", "wait 2", "drag Wiper 0.6 -0.7", "wait 5.5");
		Assert.Equal(11, Application.loadedLevel);
		Assert.Equal(3, GameManager.Instance.selectedPool);
	}

	[Fact]
	public void PoolThreeSecondPartDrillsOneCrackBrushesAndTowelsDry()
	{
		Run("load 11", "wait 3", "click b4", "wait 2", "drag DrillMachine 2.36 -0.18", "wait 1");
		Assert.Equal(3.06f, Position("DrillMachine").x, 2);
		Run("drag DrillMachine 0.14 -1.22", "wait 7", "click b5", "wait 2", "drag Brush 0.84 -1.25 100", "wait 3");
		Assert.True(Alpha("Water2") <= 0.1f);
		Run("click b6", "wait 2", "drag Towel -2 1 190", "wait 4");
		Assert.True(Alpha("Mud12") <= 0.1f);
		Run("click next_Button", "wait 0.1");
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void ToolsAndGarbageLetGoOutsideTheirAreaGoBack()
	{
		Start(6);
		// A drop at (2.5, 1.5) sends g1 back to x -1.8 and leaves the counter at 0.
		Run("drag g1 2.5 1.5");
		Assert.Equal(-1.8f, Position("g1").x, 2);
		Assert.Equal(0, GameManager.Instance.counter);
		Garbage(6);
		Run("click b2", "wait 2", "drag Wiper -3 2.5", "wait 0.5");
		Assert.Equal(1.58f, Position("Wiper").x, 2);
		Assert.Equal(0, Find("Wiper").transform.eulerAngles.z, 2);
		Assert.Equal(1, Alpha("Water"));
	}

	[Fact]
	public void RubbingBrieflyLeavesMudPartlyFadedAndTheTowelInHand()
	{
		Start(6);
		Garbage(6);
		Run("click b2", "wait 2", "drag Wiper 0.6 -0.7", "wait 6", "click b3", "wait 2", "drag Towel 0.84 -1.25 60");
		// A towel rub with 60 as its third value leaves Mud alpha between 0.2 and 0.9, and the
		// towel keeps its DDrag and returns to x 1.58.
		Assert.InRange(Alpha("Mud"), 0.2f, 0.9f);
		Assert.NotNull(Find("Towel").GetComponent<DDrag>());
		Assert.Equal(1.58f, Position("Towel").x, 2);
	}

	[Fact]
	public void WiperWaitsForTheSixthGarbagePiece()
	{
		Start(7);
		// Five pieces leave b2 off with the counter at 5; the sixth turns it on and moves the
		// basket past x 8.
		Garbage(5);
		Assert.False(On("b2"));
		Assert.Equal(5, GameManager.Instance.counter);
		Run("drag g6 3.99 -0.34", "wait 2");
		Assert.True(On("b2"));
		Assert.True(Position("Basket").x > 8);
	}

	[Fact]
	public void DrillLeavesOnlyAfterAllThreeCracks()
	{
		Start(6);
		CleanWaterAndMud();
		Run("click b4", "wait 2", "drag DrillMachine 3 2 20");
		Assert.True(Position("Arrow2").y < 0.5f);
		Run("drag DrillMachine 2.36 -0.18", "wait 5", "drag DrillMachine -1.24 -0.38", "wait 5");
		// After two cracks the drill is back at x 1.58 and b5 is still off.
		Assert.Equal(1.58f, Position("DrillMachine").x, 2);
		Assert.False(On("b5"));
		Run("drag DrillMachine 0.14 -1.22", "wait 7");
		Assert.True(Position("DrillMachine").x > 9);
		Assert.True(On("b5"));
	}

	[Fact]
	public void DragEventsComeDownMoveUp()
	{
		Start(6);
		var heard = new List<string>();
		DDrag drag = Find("g1").GetComponent<DDrag>();
		drag.ActionDownEvent += () => heard.Add("down");
		drag.ActionMoveEvent += () => heard.Add("move");
		drag.ActionUpEvent += () => heard.Add("up");
		Run("drag g1 0 0");
		Assert.Equal("down", heard[0]);
		Assert.Equal("move", heard[1]);
		Assert.Equal("up", heard[heard.Count - 1]);
		// Every event between the first and the last is a move, since total minus one down and one
		// up equals the move count.
		Assert.Equal(heard.Count - 2, heard.FindAll(e => e == "move").Count);
	}
}
