/// <summary>
/// One category of Marvin's lines, shown and saved in the inspector; Setup records which event it
/// belongs to.
/// </summary>
[System.Serializable]
public class MarvinTextCategory {
    public string[] lines;

    public MarvinTextEvent TextEvent { get; private set; }

    public void Setup(MarvinTextEvent textEvent) {
        this.TextEvent = textEvent;
    }
}
