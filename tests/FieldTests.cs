/*
 * Tests the field stages (cutting, sowing, watering, unloading and falling wheat) by building each
 * script's objects with Host.Add, sending the trigger messages the physics engine would send, and
 * running engine frames so that Start runs and Invoke delays come due. Tool and Tile put together
 * a tile whose tools are all off. AssertStageEnd checks the end-of-stage state that the cutter,
 * the seeder and the unloader share, including the truck being freed one second later.
 */
using UnityEngine;
using Xunit;

public class FieldTests : EngineTest
{
	/// <summary>
	/// Each tool gets an Animator because its Start and button methods set
	/// GetComponent&lt;Animator&gt;().enabled, and a missing Animator would throw a
	/// NullReferenceException there.
	/// </summary>
	static T Tool<T>(string name) where T : MonoBehaviour, new()
	{
		T tool = Host.Add<T>(name);
		tool.gameObject.AddComponent<Animator>();
		return tool;
	}

	/// <summary>A field tile with the harvester's blade, hall12 and the seeder, all off.</summary>
	static wheatcuting Tile()
	{
		wheatcuting tile = Host.Add<wheatcuting>("tile");
		tile.a = Tool<blademove_script>("blade");
		tile.b = Tool<hall12>("hall12");
		tile.s = Tool<seedma>("seeder");
		// The wheat carries a BoxCollider tagged "weat", so the same object can be passed as the
		// Collider that enters or leaves the cutter's zone.
		tile.wheat = Host.Add<BoxCollider>("wheat", "weat").transform;
		return tile;
	}

	/// <summary>
	/// The truck must be frozen in rotation and Z at the stage's end; a single one-second frame
	/// must then be enough for a pending Invoke to clear the constraints back to None.
	/// </summary>
	static void AssertStageEnd(GameObject cube, GameObject instruction, GameObject btn, GameObject truck)
	{
		Assert.True(cube.activeSelf && instruction.activeSelf);
		Assert.False(btn.activeSelf);
		Assert.Equal(RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionZ, truck.GetComponent<Rigidbody>().constraints);
		Run(1);
		Assert.Equal(RigidbodyConstraints.None, truck.GetComponent<Rigidbody>().constraints);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void A_cutting_tool_lowers_the_wheat_of_a_tile_once_and_the_cutter_ends_the_stage_as_it_leaves(bool blade)
	{
		wheatcuting tile = Tile();
		wheatcutter cutter = Host.Add<wheatcutter>("wheatcutter");
		cutter.truck.AddComponent<Rigidbody>();
		// These objects appear only later in the scene, so they are hidden first and the asserts
		// can see each one being turned on.
		Hide(cutter.cube, cutter.intruction9, cutter.hall2);
		cutter.gameObject.SendMessage("OnTriggerEnter", tile.wheat.GetComponent<Collider>());
		// The Run(0) frame runs every Start, which switches the tools' animators and flags off
		// before the player arrives.
		Run(0);
		// With no tool on, the player's entry leaves the wheat where it is.
		Touch(tile, "OnTriggerEnter", "Player");
		Assert.Equal(0, tile.wheat.position.y);

		if (blade) tile.a.bladeover(); else tile.b.hallover();
		Touch(tile, "OnTriggerEnter", "Player");
		// A second entry after the tool is on does not lower the wheat further: it stops at -2.5,
		// not -5.
		Touch(tile, "OnTriggerEnter", "Player");
		Assert.Equal(-2.5f, tile.wheat.position.y);
		Assert.True(tile.particle.activeSelf);
		// The particle stays on for three seconds: it is still shown at 2.5 s and gone after 0.5 s
		// more.
		Run(2.5f);
		Assert.True(tile.particle.activeSelf);
		Run(0.5f);
		Assert.False(tile.particle.activeSelf);

		// The tile's wheat was the only grain in the zone, so its leaving brings the count from 1
		// to 0 and ends the stage.
		cutter.gameObject.SendMessage("OnTriggerExit", tile.wheat.GetComponent<Collider>());
		Assert.Equal(0, cutter.count);
		Assert.False(cutter.hall1.activeSelf);
		Assert.True(cutter.hall2.activeSelf);
		AssertStageEnd(cutter.cube, cutter.intruction9, cutter.btn, cutter.truck);
	}

	[Fact]
	public void Sowing_raises_the_wheat_as_the_player_leaves_and_the_85th_grain_ends_the_stage()
	{
		wheatcuting tile = Tile();
		Run(0);
		Touch(tile, "OnTriggerExit", "Player");
		Assert.Equal(0, tile.wheat.position.y);
		// A "bladeover" message to the seeder turns its Animator on, and that is what makes the
		// later exits raise the wheat.
		tile.s.gameObject.SendMessage("bladeover");
		Assert.True(tile.s.GetComponent<Animator>().enabled);
		Touch(tile, "OnTriggerEnter", "Player");
		Touch(tile, "OnTriggerExit", "Player");
		// Two exits raise the wheat only once, to 0.5.
		Touch(tile, "OnTriggerExit", "Player");
		Assert.Equal(0.5f, tile.wheat.position.y);

		seedin seeds = Host.Add<seedin>("seedin");
		seeds.truck.AddComponent<Rigidbody>();
		Hide(seeds.cube, seeds.intruction9, seeds.hall2);
		// Grains 1 to 84 leave the stage open, and the 85th ends it.
		for (int grain = 1; grain < 85; grain++)
			Touch(seeds, "OnTriggerEnter", "weat");
		Assert.False(seeds.cube.activeSelf);
		Touch(seeds, "OnTriggerEnter", "weat");
		Assert.False(seeds.hall1.activeSelf);
		Assert.True(seeds.hall2.activeSelf);
		AssertStageEnd(seeds.cube, seeds.intruction9, seeds.btn, seeds.truck);
		// An 86th grain does not freeze the truck again.
		Touch(seeds, "OnTriggerEnter", "weat");
		Assert.Equal(RigidbodyConstraints.None, seeds.truck.GetComponent<Rigidbody>().constraints);
	}

	[Fact]
	public void Watering_turns_the_tile_green_and_raises_its_wheat_once_after_a_source_starts()
	{
		spritecolor tile = Host.Add<spritecolor>("tile");
		tile.gameObject.AddComponent<SpriteRenderer>();
		tile.a = Host.Add<watermachine>("first");
		tile.b = Host.Add<watermachine>("second");
		tile.wheat = new GameObject("wheat").transform;
		// Before either water source starts, the player leaving changes nothing.
		Touch(tile, "OnTriggerExit", "Player");
		Assert.Equal(0, tile.wheat.position.y);

		Hide(tile.b.waterfal);
		tile.b.gameObject.SendMessage("btnwater");
		Assert.True(tile.b.waterfal.activeSelf);
		Touch(tile, "OnTriggerExit", "Player");
		Touch(tile, "OnTriggerExit", "Player");
		// The colour is built from bytes (0, 255, 75, 255), which the Color32 conversion divides
		// by 255.
		Assert.Equal(new Color(0, 1, 75 / 255f, 1), tile.GetComponent<SpriteRenderer>().color);
		Assert.Equal(0.75f, tile.wheat.position.y);
	}

	[Theory]
	[InlineData(6, 150)]
	[InlineData(16, 330)]
	[InlineData(8, 0)]
	public void Unloading_ends_the_stage_at_the_level_s_count(int level, int target)
	{
		PlayerPrefs.SetInt("LevelNumber", level);
		waterfall unload = Host.Add<waterfall>("waterfall");
		unload.truck.AddComponent<Rigidbody>();
		Hide(unload.cube, unload.intruction9, unload.lvl62, unload.lvl72);
		for (int grain = 1; grain < 400; grain++)
		{
			Touch(unload, "OnTriggerEnter", "weat");
			// The truck is frozen only on the target grain. On every other grain, including those
			// after AssertStageEnd has freed it, the constraints are None.
			Assert.Equal(grain == target, unload.truck.GetComponent<Rigidbody>().constraints != RigidbodyConstraints.None);
			if (grain == target)
			{
				// A target of 150 uses the lvl61/lvl62 pair of panels; any other target uses
				// lvl71/lvl72.
				Assert.False((target == 150 ? unload.lvl61 : unload.lvl71).activeSelf);
				Assert.True((target == 150 ? unload.lvl62 : unload.lvl72).activeSelf);
				AssertStageEnd(unload.cube, unload.intruction9, unload.btn, unload.truck);
			}
		}
		Assert.Equal(target > 0, unload.cube.activeSelf);
	}

	[Fact]
	public void Falling_wheat_holds_the_truck_for_three_seconds_then_frees_it()
	{
		wheatfall fall = Host.Add<wheatfall>("wheatfall");
		fall.wheat.AddComponent<Animator>().enabled = false;
		fall.truck.AddComponent<Rigidbody>();
		// Start hides the falling wheat until the player enters.
		Run(0);
		Assert.False(fall.wheat.activeSelf);
		Touch(fall, "OnTriggerEnter", "Player");
		Assert.True(fall.wheatfalling.activeSelf && fall.wheat.activeSelf && fall.wheat.GetComponent<Animator>().enabled);
		Run(2.5f);
		Assert.NotEqual(RigidbodyConstraints.None, fall.truck.GetComponent<Rigidbody>().constraints);
		Run(0.5f);
		Assert.Equal(RigidbodyConstraints.None, fall.truck.GetComponent<Rigidbody>().constraints);
		// Once the truck is freed, both the falling animation and the wheatfall object itself are
		// hidden.
		Assert.False(fall.wheatfalling.activeSelf || fall.gameObject.activeSelf);
	}
}
