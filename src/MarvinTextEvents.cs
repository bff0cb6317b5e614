/// <summary>
/// Lists the MarvinTextEvent values that have a text category, in the same order as the fields of
/// MarvinTextCategories. MarvinTextCategories.Setup iterates this array and resolves each entry
/// through GetCategory. Any event added here therefore also needs a matching field and switch case
/// there, or that lookup yields null. The array is static and shared by every caller.
/// </summary>
public static class MarvinTextEvents {
    public static MarvinTextEvent[] CATEGORIES = {
        MarvinTextEvent.LevelStarted,
        MarvinTextEvent.LevelCompleted,
        MarvinTextEvent.FaceDown,
        MarvinTextEvent.ToolTaken,
        MarvinTextEvent.ToolGiven,
        MarvinTextEvent.ToolPutOnShelf,
        MarvinTextEvent.ElevatorUsed,
        MarvinTextEvent.MovingPlatformUsed,
        MarvinTextEvent.ButtonActivated,
        MarvinTextEvent.ButtonActivatedWithTool,
        MarvinTextEvent.ButtonDeactivated,
        MarvinTextEvent.TeleportingTool,
        MarvinTextEvent.TeleportingMarvin,
        MarvinTextEvent.TeleportDeactivated,
        MarvinTextEvent.GapFilled,
        MarvinTextEvent.Move,
        MarvinTextEvent.TriedMoveIntoWall,
        MarvinTextEvent.NearEdge,
        MarvinTextEvent.TriedJumpOffTheEdge,
        MarvinTextEvent.FirstIdle,
        MarvinTextEvent.RepeatedIdle,
        MarvinTextEvent.ConveyingTool,
        MarvinTextEvent.ConveyingMarvin,
        MarvinTextEvent.ShreddingTool,
        MarvinTextEvent.ToolConstructed,
        MarvinTextEvent.ToolColorConversionStarted,
        MarvinTextEvent.ToolColorConversionFinished,
        MarvinTextEvent.FallingVolatile,
    };
}
