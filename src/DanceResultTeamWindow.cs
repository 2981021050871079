/// <summary>
/// Declares an empty window class that holds no fields or methods.
/// </summary>
public class DanceResultTeamWindow 
{
	
}
