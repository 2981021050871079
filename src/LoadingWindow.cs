/*
 * Declares a loading window that adds nothing to UIWindow.
 */
using BELROREN;
using UnityEngine;
using TableView;


public class LoadingWindow : UIWindow
{
}
