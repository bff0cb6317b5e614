/*
 * Pins how tile and tool directions map to and from vectors, opposites and each other, how a tool
 * turns when its tile rolls right, and which roles each tile activity allows. Every check is a
 * pure call on enum values or vectors, so the tests can run in any order.
 */
using UnityEngine;
using Xunit;

public class DirectionTests {
	[Fact]
	public void TileDirectionVectorMapsBackToItsDirection() {
		// DIRECTIONS must hold exactly the four values in declared order, so every loop over it
		// covers every tile direction.
		Assert.Equal(new[] { TileDirection.Left, TileDirection.Top, TileDirection.Right, TileDirection.Bottom }, TileDirectionUtils.DIRECTIONS);
		foreach (TileDirection direction in TileDirectionUtils.DIRECTIONS) {
			Assert.Equal(direction, TileDirectionUtils.FromVectorDirection(direction.GetDirectionVector()));
			Assert.Equal(0f, direction.GetDirectionVector().y);
		}
		Assert.Equal(1f, TileDirection.Top.GetDirectionVector().z);
		// The diagonal (1, 0, 1) has equal x and z, and the expected result is Right, so a tie
		// resolves toward the x axis.
		Assert.Equal(TileDirection.Right, TileDirectionUtils.FromVectorDirection(new Vector3(1, 0, 1)));
		// A short vector with positive x still gives Left, the first member, so results near zero
		// do not follow the sign.
		Assert.Equal(TileDirection.Left, TileDirectionUtils.FromVectorDirection(new Vector3(.05f, 0, -.05f)));
	}

	[Fact]
	public void TileDirectionOppositeAndToolDirection() {
		Assert.Equal(TileDirection.Right, TileDirection.Left.GetOppositeDirection());
		Assert.Equal(TileDirection.Bottom, TileDirection.Top.GetOppositeDirection());
		Assert.Equal(TileDirection.Left, TileDirection.Right.GetOppositeDirection());
		Assert.Equal(TileDirection.Top, TileDirection.Bottom.GetOppositeDirection());
		foreach (TileDirection direction in TileDirectionUtils.DIRECTIONS) {
			// Going through ToolDirection and back must name the same direction.
			Assert.True(direction.ConvertToToolDirection().IsSameAsTileDirection(direction));
		}
	}

	[Fact]
	public void ToolDirectionVectorsAndFromVectorPreferHorizontalAxes() {
		Assert.Equal(1f, ToolDirection.Above.GetDirectionVector().y);
		Assert.Equal(ToolDirection.Below, ToolDirectionMethods.FromVectorDirection(ToolDirection.Below.GetDirectionVector()));
		// At equal size, z wins over y, so the horizontal Top is chosen over Above.
		Assert.Equal(ToolDirection.Top, ToolDirectionMethods.FromVectorDirection(new Vector3(0, 1, 1)));
		// A small upward vector gives Left, not Above.
		Assert.Equal(ToolDirection.Left, ToolDirectionMethods.FromVectorDirection(new Vector3(0, .05f, 0)));
		Assert.Equal(ToolDirection.Below, ToolDirection.Above.GetOppositeDirection());
	}

	[Fact]
	public void ToolConvertsToTileDirectionExceptAboveAndBelow() {
		Assert.True(ToolDirection.Bottom.ConvertToTileDirection(out TileDirection converted));
		Assert.Equal(TileDirection.Bottom, converted);
		Assert.False(ToolDirection.Above.ConvertToTileDirection(out _));
		Assert.False(ToolDirection.Below.ConvertToTileDirection(out _));
		Assert.False(ToolDirection.Below.IsSameAsTileDirection(TileDirection.Left));
	}

	[Fact]
	public void ToolTurnsAsItsTileRollsRight() {
		// Rolling right is a quarter turn about the Top–Bottom axis: Above goes to Right, Right to
		// Below, Below to Left, and Left to Above.
		Assert.Equal(ToolDirection.Right, ToolDirection.Above.GetAfterMove(TileDirection.Right));
		Assert.Equal(ToolDirection.Left, ToolDirection.Below.GetAfterMove(TileDirection.Right));
		Assert.Equal(ToolDirection.Below, ToolDirection.Right.GetAfterMove(TileDirection.Right));
		Assert.Equal(ToolDirection.Above, ToolDirection.Left.GetAfterMove(TileDirection.Right));
		// Top lies on the axis of the roll, so it stays the same.
		Assert.Equal(ToolDirection.Top, ToolDirection.Top.GetAfterMove(TileDirection.Right));
	}

	[Fact]
	public void SupportedActivityInputOutputAndAny() {
		Assert.True(Tile.SupportedActivity.Input.CanBeInput());
		Assert.False(Tile.SupportedActivity.Input.CanBeOutput());
		Assert.False(Tile.SupportedActivity.Output.CanBeInput());
		Assert.True(Tile.SupportedActivity.Output.CanBeOutput());
		// Any allows both roles, while Input and Output each allow only one.
		Assert.True(Tile.SupportedActivity.Any.CanBeInput());
		Assert.True(Tile.SupportedActivity.Any.CanBeOutput());
	}
}
