/*
 * Checks that Setup gives each of the 28 listed events its own category. That category must be the
 * same object as the field named after the event with a lowercase first letter. An unknown event
 * returns null.
 */
using Xunit;

public class MarvinTextTests {
	[Fact]
	public void SetupHandsEveryListedCategoryItsOwnEvent() {
		var categories = new MarvinTextCategories();
		categories.Setup();
		Assert.Equal(28, MarvinTextEvents.CATEGORIES.Length);
		foreach (MarvinTextEvent textEvent in MarvinTextEvents.CATEGORIES) {
			string field = char.ToLowerInvariant(textEvent.ToString()[0]) + textEvent.ToString().Substring(1);
			MarvinTextCategory category = categories.GetCategory(textEvent);
			Assert.Same(typeof(MarvinTextCategories).GetField(field).GetValue(categories), category);
			Assert.Equal(textEvent, category.TextEvent);
		}
		Assert.Null(categories.GetCategory((MarvinTextEvent)999));
	}
}
