/// <summary>
/// T is the class itself, so this car gets its own copy of the PositionScript statics, such as
/// lapCount.
/// </summary>
[System.Serializable]
public class AI1PositionScript : PositionScript<AI1PositionScript>
{
}
