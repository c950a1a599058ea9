/*
 * Tests single gameplay components by adding each one to Host, wiring it to a level's GamePoint or
 * to helper objects, and firing its callbacks through Touch or SendMessage. Delays are pinned by
 * checking just before the deadline and again at it, so running 5.5 and then 0.5 seconds fixes the
 * storage win at six seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ScriptTests : EngineTest
{
	[Fact]
	public void The_storage_swaps_truck_and_camera_and_wins_six_seconds_later()
	{
		wheatstorage storage = Host.Add<wheatstorage>("storage");
		storage.a = Play(10);
		Hide(storage.truck2, storage.cam);
		Touch(storage, "OnTriggerEnter", "Player");
		Assert.False(storage.truck1.activeSelf || storage.rccam1.activeSelf);
		Assert.True(storage.truck2.activeSelf && storage.cam.activeSelf);
		// At 5.5 seconds the end canvas must still be hidden.
		Run(5.5f);
		Assert.False(storage.a.EndCanvas.enabled);
		Run(0.5f);
		// Winning level 10 saves 11 as the next level.
		Assert.Equal(11, PlayerPrefs.GetInt("LevelNumber"));
		Assert.True(storage.a.EndCanvas.enabled && storage.a.imageComplete.activeSelf);
	}

	[Fact]
	public void A_sack_dropped_out_fails_the_level_two_seconds_later()
	{
		stackdrop drop = Host.Add<stackdrop>("stackdrop");
		drop.a = Play(8);
		// A Player exit, even after two seconds, does not fail the level. Only an exit by a
		// "sack"-tagged object starts the delay.
		Touch(drop, "OnTriggerExit", "Player");
		Run(2);
		Assert.False(drop.a.EndCanvas.enabled);
		Touch(drop, "OnTriggerExit", "sack");
		// At 1.5 seconds nothing shows yet. The failure appears at the full two seconds.
		Run(1.5f);
		Assert.False(drop.a.EndCanvas.enabled);
		Run(0.5f);
		Assert.True(drop.a.EndCanvas.enabled && drop.a.imageFailed.activeSelf);
	}

	[Fact]
	public void The_gold_text_shows_the_saved_gold_amount()
	{
		PlayerPrefs.SetString("GoldAmount", "1250");
		text2534 gold = Host.Add<text2534>("gold");
		// The TextMesh must exist before the first frame, when the gold text is written.
		gold.gameObject.AddComponent<TextMesh>();
		Run(0);
		Assert.Equal("1250", gold.GetComponent<TextMesh>().text);
	}

	[Fact]
	public void The_trail_follows_its_object_while_hall12_is_on()
	{
		trailre trail = Host.Add<trailre>("harvester");
		trail.s = Host.Add<hall12>("hall12");
		trail.s.gameObject.AddComponent<Animator>();
		Hide(trail.trailRendererObject);
		Run(0);
		Assert.True(trail.trailRendererObject.activeSelf);
		trail.transform.position = new Vector3(3, 0, 7);
		Run(0);
		// Moving the harvester leaves the trail object at the origin until hallover is sent. After
		// that it takes the harvester's position.
		Assert.Equal(Vector3.zero, trail.trailRendererObject.transform.position);
		trail.s.gameObject.SendMessage("hallover");
		Run(0);
		Assert.Equal(new Vector3(3, 0, 7), trail.trailRendererObject.transform.position);
	}

	[Fact]
	public void Releasing_R_reloads_the_active_scene()
	{
		GamePoint point = Play(3);
		Host.Add<RCCResetScene>("reset");
		Run(0);
		// Two frames with no key pressed keep the same GamePoint, so only releasing R reloads the
		// scene.
		Run(0);
		Assert.Same(point, Host.point);
		Engine.keyUp = KeyCode.R;
		Run(0);
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
		Assert.NotSame(point, Host.point);
	}

	[Fact]
	public void The_brake_zones_draw_a_translucent_red_cube_the_size_of_each_zone()
	{
		RCC_AIBrakeZonesContainer container = Host.Add<RCC_AIBrakeZonesContainer>("zones");
		for (int i = 1; i <= 2; i++)
		{
			BoxCollider zone = Host.Add<BoxCollider>("zone" + i);
			// Each zone gets its own size and position, so a size or matrix taken from the wrong
			// zone would fail.
			zone.size = new Vector3(i, 2, 10);
			zone.transform.position = new Vector3(0, 0, 50 * i);
			container.brakeZones.Add(zone.transform);
		}
		container.gameObject.SendMessage("OnDrawGizmos");
		// One cube is recorded per zone, in brakeZones order.
		Assert.Equal(2, Gizmos.cubes.Count);
		for (int i = 0; i < 2; i++)
		{
			Assert.Equal(container.brakeZones[i].localToWorldMatrix, Gizmos.cubes[i].matrix);
			Assert.Equal(new Color(1, 0, 0, 0.25f), Gizmos.cubes[i].color);
			Assert.Equal(Vector3.zero, Gizmos.cubes[i].center);
			Assert.Equal(container.brakeZones[i].GetComponent<BoxCollider>().size, Gizmos.cubes[i].size);
		}
	}
}
