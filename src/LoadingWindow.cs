using BELROREN;
using UnityEngine;
using Client;
using TableView;


public class LoadingWindow : UIWindow
{
}
