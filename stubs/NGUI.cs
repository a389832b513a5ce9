// Stand-in for NGUI: the sprite and button components that GUIController sets.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public class UIButton : MonoBehaviour
{
	public string normalSprite;
	public string pressedSprite;
}
