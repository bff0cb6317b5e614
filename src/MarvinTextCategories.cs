/*
 * Holds one MarvinTextCategory for each MarvinTextEvent and maps events to them. Setup walks
 * MarvinTextEvents.CATEGORIES in order, resolves each event to its field through GetCategory, and
 * hands that category its event by calling the category's own Setup. GetCategory is a plain switch
 * from event to field, so the list, the fields and the switch cases must agree. The class is
 * marked serializable so Unity can store its public fields as part of an owning object.
 */
using UnityEngine;

[System.Serializable]
public class MarvinTextCategories {
    /// <summary>
    /// Each field is created inline, so a newly constructed instance has a non-null category for
    /// every event before any serialized data arrives. The 28 fields mirror the 28 entries in
    /// MarvinTextEvents.CATEGORIES and the 28 cases in GetCategory.
    /// </summary>
    public MarvinTextCategory levelStarted = new MarvinTextCategory();
    public MarvinTextCategory levelCompleted = new MarvinTextCategory();
    public MarvinTextCategory faceDown = new MarvinTextCategory();
    public MarvinTextCategory toolTaken = new MarvinTextCategory();
    public MarvinTextCategory toolGiven = new MarvinTextCategory();
    public MarvinTextCategory toolPutOnShelf = new MarvinTextCategory();
    public MarvinTextCategory elevatorUsed = new MarvinTextCategory();
    public MarvinTextCategory movingPlatformUsed = new MarvinTextCategory();
    public MarvinTextCategory buttonActivated = new MarvinTextCategory();
    public MarvinTextCategory buttonActivatedWithTool = new MarvinTextCategory();
    public MarvinTextCategory buttonDeactivated = new MarvinTextCategory();
    public MarvinTextCategory teleportingTool = new MarvinTextCategory();
    public MarvinTextCategory teleportingMarvin = new MarvinTextCategory();
    public MarvinTextCategory teleportDeactivated = new MarvinTextCategory();
    public MarvinTextCategory gapFilled = new MarvinTextCategory();
    public MarvinTextCategory move = new MarvinTextCategory();
    public MarvinTextCategory triedMoveIntoWall = new MarvinTextCategory();
    public MarvinTextCategory nearEdge = new MarvinTextCategory();
    public MarvinTextCategory triedJumpOffTheEdge = new MarvinTextCategory();
    public MarvinTextCategory firstIdle = new MarvinTextCategory();
    public MarvinTextCategory repeatedIdle = new MarvinTextCategory();
    public MarvinTextCategory conveyingTool = new MarvinTextCategory();
    public MarvinTextCategory conveyingMarvin = new MarvinTextCategory();
    public MarvinTextCategory shreddingTool = new MarvinTextCategory();
    public MarvinTextCategory toolConstructed = new MarvinTextCategory();
    public MarvinTextCategory toolColorConversionStarted = new MarvinTextCategory();
    public MarvinTextCategory toolColorConversionFinished = new MarvinTextCategory();
    public MarvinTextCategory fallingVolatile = new MarvinTextCategory();

    public void Setup() {
        // Only events listed in CATEGORIES are set up, in array order. If an event here had no
        // case in GetCategory, the lookup would return null and the Setup call on the next line
        // would throw a NullReferenceException.
        foreach (MarvinTextEvent textEvent in MarvinTextEvents.CATEGORIES) {
            GetCategory(textEvent).Setup(textEvent);
        }
    }

    /// <summary>
    /// Returns the field paired with the given event; for example, MarvinTextEvent.ToolGiven yields
    /// toolGiven. The same instance comes back on every call, so changes made through the result
    /// stay in this object.
    /// </summary>
    public MarvinTextCategory GetCategory(MarvinTextEvent textEvent) {
        switch (textEvent) {
            case MarvinTextEvent.LevelStarted:
                return this.levelStarted;
            case MarvinTextEvent.LevelCompleted:
                return this.levelCompleted;
            case MarvinTextEvent.FaceDown:
                return this.faceDown;
            case MarvinTextEvent.ToolTaken:
                return this.toolTaken;
            case MarvinTextEvent.ToolGiven:
                return this.toolGiven;
            case MarvinTextEvent.ToolPutOnShelf:
                return this.toolPutOnShelf;
            case MarvinTextEvent.ElevatorUsed:
                return this.elevatorUsed;
            case MarvinTextEvent.MovingPlatformUsed:
                return this.movingPlatformUsed;
            case MarvinTextEvent.ButtonActivated:
                return this.buttonActivated;
            case MarvinTextEvent.ButtonActivatedWithTool:
                return this.buttonActivatedWithTool;
            case MarvinTextEvent.ButtonDeactivated:
                return this.buttonDeactivated;
            case MarvinTextEvent.TeleportingTool:
                return this.teleportingTool;
            case MarvinTextEvent.TeleportingMarvin:
                return this.teleportingMarvin;
            case MarvinTextEvent.TeleportDeactivated:
                return this.teleportDeactivated;
            case MarvinTextEvent.GapFilled:
                return this.gapFilled;
            case MarvinTextEvent.Move:
                return this.move;
            case MarvinTextEvent.TriedMoveIntoWall:
                return this.triedMoveIntoWall;
            case MarvinTextEvent.NearEdge:
                return this.nearEdge;
            case MarvinTextEvent.TriedJumpOffTheEdge:
                return this.triedJumpOffTheEdge;
            case MarvinTextEvent.FirstIdle:
                return this.firstIdle;
            case MarvinTextEvent.RepeatedIdle:
                return this.repeatedIdle;
            case MarvinTextEvent.ConveyingTool:
                return this.conveyingTool;
            case MarvinTextEvent.ConveyingMarvin:
                return this.conveyingMarvin;
            case MarvinTextEvent.ShreddingTool:
                return this.shreddingTool;
            case MarvinTextEvent.ToolConstructed:
                return this.toolConstructed;
            case MarvinTextEvent.ToolColorConversionStarted:
                return this.toolColorConversionStarted;
            case MarvinTextEvent.ToolColorConversionFinished:
                return this.toolColorConversionFinished;
            case MarvinTextEvent.FallingVolatile:
                return this.fallingVolatile;
            // Any event without a case, including a value outside the named members, returns null.
            // A caller that uses the result without a null check would throw.
            default:
                return null;
        }
    }
}
