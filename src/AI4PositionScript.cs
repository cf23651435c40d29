/// <summary>
/// Passing itself as T gives this car separate PositionScript statics from the other three cars.
/// </summary>
[System.Serializable]
public class AI4PositionScript : PositionScript<AI4PositionScript>
{
}
