/*
 * A singleton that clones a camera template under its own transform, points each clone's
 * UIViewport at a source camera and two corner transforms, and lays the clones out in a grid.
 * Callers keep the returned Camera and pass it back to DelCamera, which drops it from the
 * hash-keyed dictionary and destroys its GameObject.
 */
using UnityEngine;
using System.Collections.Generic;
public class AvatarCameras : LuaBehaviour
{
    public GameObject m_CameraItem;
    public UIGrid m_CameraGrid;
    private Dictionary<int, Camera> m_CameraList = new Dictionary<int, Camera>();
    private static AvatarCameras m_Instance;
    public static AvatarCameras Instance { get { return m_Instance; } private set { m_Instance = value; } }
    // Use this for initialization
    void Awake()
    {
        // The static instance is whichever AvatarCameras ran Awake last.
        Instance = this;


    }
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
    public Camera AddCamera(Camera sourceCamera, Transform topleft,Transform bottomright)
    {
        GameObject camerafab = PrefabManager.Instantiate(m_CameraItem, this.transform);
        camerafab.SetActive(true);
        Camera camera = camerafab.GetComponent<Camera>();
        UIViewport viewport = camerafab.GetComponent<UIViewport>();
        viewport.sourceCamera = sourceCamera;
        viewport.topLeft=topleft;
        viewport.bottomRight=bottomright;
        m_CameraList.Add(camera.GetHashCode(), camera);
        m_CameraGrid.Reposition();
        return camera;
    }
    public void DelCamera(Camera camera)
    {
        if (m_CameraList.ContainsValue(camera))
        {
            m_CameraList.Remove(camera.GetHashCode());
        }
        // The GameObject is destroyed even when the camera was not in the dictionary.
        Destroy(camera.gameObject);
    }

  
}
