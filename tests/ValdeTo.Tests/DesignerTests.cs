/*
 * Checks the designer's keyframe sampler against two keys at times 1 and 3, and the preloaded
 * resource table's rule that a repeated descriptor replaces the old value.
 */
using Fuse.Entities.Designer;
using Xunit;

public class DesignerTests
{
	static readonly double[] Times = { 1.0, 3.0 };
	static readonly float[] LeftValues = { 10f, 20f };
	static readonly float[] RightValues = { 11f, 21f };
	static readonly float[] LeftTangents = { 0f, 8f };
	static readonly float[] RightTangents = { 4f, 0f };

	static float Sample(int easing, double time)
	{
		// Only the first key's easing is used here, since it governs the span from the first key
		// to the second.
		return AnimationHelpers.Sample(Times, LeftValues, RightValues, new[] { easing, 0 }, LeftTangents, RightTangents, time);
	}

	[Fact]
	public void SampleGivesTheFirstLeftValueBeforeTheFirstKeyAndTheLastRightValueFromTheLastKeyOn()
	{
		Assert.Equal(10f, Sample(0, 0.5));
		Assert.Equal(21f, Sample(0, 3.0));
		Assert.Equal(21f, Sample(0, 7.0));
	}

	[Theory]
	[InlineData(0, 15.5f)]   // linear: 11 * 0.5 + 20 * 0.5
	[InlineData(1, 13.25f)]  // quad ease in: f = 0.25
	[InlineData(2, 17.75f)]  // quad ease out: f = 0.75
	[InlineData(3, 15.0f)]   // Hermite: 11 * 0.5 + 20 * 0.5 + 4 * 0.125 - 8 * 0.125
	public void SampleEasesBetweenTwoKeysFromTheRightValueToTheNextLeftValue(int easing, float expected)
	{
		// Time 2 is halfway through the span from 1 to 3, so easing runs from the first key's
		// right value 11 to the second key's left value 20; precision 4 allows for float rounding.
		Assert.Equal(expected, Sample(easing, 2.0), 4);
	}

	[Fact]
	public void SampleGivesZeroWithNoKeys()
	{
		Assert.Equal(0f, AnimationHelpers.Sample(new double[0], new float[0], new float[0], new int[0], new float[0], new float[0], 1.0));
	}

	[Fact]
	public void ADescriptorAddedAgainReplacesTheFirstAndAnUnknownOneGivesNull()
	{
		PreloadedResources.Add("mesh:cube", "first");
		// Add gives back the value now stored under the descriptor.
		Assert.Equal("second", PreloadedResources.Add("mesh:cube", "second"));
		Assert.Equal("second", PreloadedResources.Get("mesh:cube"));
		Assert.Null(PreloadedResources.Get("mesh:unknown"));
	}
}
