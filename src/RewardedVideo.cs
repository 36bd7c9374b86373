/// <summary>
/// Holds one static string shared program-wide; the selection test reads it after pressing a dragon
/// button.
/// </summary>
public class RewardedVideo {
    public static string objectUnlocked;
}
