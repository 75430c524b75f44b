// Stand-in for the Unity engine's UnityEngine.Object: only the members that the scripts call.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && !obj.destroyed;
        }

        /// <summary>
        /// Copies a GameObject with copies of its components; the copies get Awake and Start in the next frame.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.SetActive(source.activeSelf);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in source.components)
            {
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                clone.awoken = clone.started = false;
                copy.components.Add(clone);
            }
            return copy;
        }

        /// <summary>
        /// A destroyed component leaves its GameObject; a destroyed GameObject leaves the scene with its components.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            GameObject gameObject = obj as GameObject;
            if (gameObject == null)
            {
                ((Component)obj).gameObject.components.Remove((Component)obj);
                return;
            }
            FrameDriver.objects.Remove(gameObject);
            gameObject.transform.destroyed = true;
            foreach (Component component in gameObject.components)
                component.destroyed = true;
        }
    }
}
