// Stand-in for NGUI's UIButton: it draws nothing; isEnabled is true until set.
using UnityEngine;

public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
}
