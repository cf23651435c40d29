/// <summary>
/// A distinct closed generic type, so lapCount and waypointCount here belong to this car alone.
/// </summary>
[System.Serializable]
public class AI3PositionScript : PositionScript<AI3PositionScript>
{
}
