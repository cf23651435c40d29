/// <summary>
/// Naming itself as T gives this car its own set of static counters.
/// </summary>
[System.Serializable]
public class PlayerPosScript : PositionScript<PlayerPosScript>
{
}
