/// <summary>
/// Naming itself as T keeps this car's generic statics, such as waypointCount, apart from the
/// others.
/// </summary>
[System.Serializable]
public class AI2PositionScript : PositionScript<AI2PositionScript>
{
}
