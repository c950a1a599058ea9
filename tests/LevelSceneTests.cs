/*
 * Checks the level scene's instruction sprite and progress slider once Play has started a given
 * level. Touch fires trigger callbacks on scene objects, and Run advances frames so the slider can
 * update between steps.
 */
using UnityEngine;
using Xunit;

public class LevelSceneTests : EngineTest
{
	[Theory]
	[InlineData(2, "lap")]
	[InlineData(5, "knock")]
	[InlineData(8, "time")]
	[InlineData(11, "lap")]
	[InlineData(13, null)]
	public void The_instruction_shows_lap_knock_or_time_by_level_group(int level, string sprite)
	{
		Play(level);
		Assert.Equal(sprite, Host.instr.kltimage.sprite?.name);
	}

	[Fact]
	public void The_level_1_slider_steps_towards_1_as_the_wheat_leaves_the_cutter()
	{
		Play(1);
		wheatcutter cutter = Host.slider.q;
		Assert.Equal(64, cutter.count);
		Assert.Equal(0, Host.slider.mainSlider.value);
		float last = 0;
		// The cutter starts at 64 and the loop stops at zero. Each pass checks that the value
		// never falls, and the final value must be exactly 1.
		while (cutter.count > 0)
		{
			Touch(cutter, "OnTriggerExit", "weat");
			Run(0);
			Assert.True(Host.slider.mainSlider.value >= last);
			last = Host.slider.mainSlider.value;
		}
		Assert.Equal(1, last);
	}

	[Fact]
	public void The_level_4_slider_rises_with_the_grains_sown()
	{
		Play(4);
		for (int grain = 1; grain <= 100; grain++)
		{
			Touch(Host.slider.b, "OnTriggerEnter", "weat");
			Run(0);
			// Five grains must read exactly 0.1, and after all 100 the slider must sit at 1.
			if (grain == 5)
				Assert.Equal(0.1f, Host.slider.mainSlider.value);
		}
		Assert.Equal(1, Host.slider.mainSlider.value);
	}
}
