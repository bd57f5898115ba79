using UnityEngine;

/// <summary>
/// Ui game14 chat page.
/// </summary>
public class UIGame14ChatPage : MonoBehaviour
{
    public void OnItemClick(GameObject item, string spriteName)
    {
        Debug.Log("Chat emotion: " + spriteName);
    }
}
