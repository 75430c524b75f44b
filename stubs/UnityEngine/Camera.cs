// Stand-in for the Unity engine's Camera: it renders nothing; main finds the camera tagged "MainCamera".
namespace UnityEngine
{
    public class Camera : Component
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject gameObject in FrameDriver.objects)
                {
                    Camera camera = gameObject.activeSelf && gameObject.tag == "MainCamera" ? gameObject.GetComponent<Camera>() : null;
                    if (camera)
                        return camera;
                }
                return null;
            }
        }
    }
}
