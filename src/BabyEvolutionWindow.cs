/*
 * Declares an empty window class that adds nothing to IBaseWindow.
 */
using UnityEngine;

public class BabyEvolutionWindow : IBaseWindow
{
}
