// Plays the Unity engine's part: builds the item as its prefab would, sends it its lifecycle
// messages and taps its button.
using System.Reflection;
using FenbeNex;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    /// <summary>
    /// Reaches the item's non-public instance members, as Unity does for serialized fields and
    /// lifecycle messages.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static UIGame14ChatEmotionItem Create(out Image icon, out Button button)
    {
        UIGame14ChatEmotionItem item = new UIGame14ChatEmotionItem();
        icon = new Image();
        button = new Button();
        // Fills the private fields before any lifecycle message, the order in which Unity fills a
        // prefab's serialized fields and then enables it.
        typeof(UIGame14ChatEmotionItem).GetField("mIconImage", Private).SetValue(item, icon);
        typeof(UIGame14ChatEmotionItem).GetField("mItemButton", Private).SetValue(item, button);
        Send(item, "OnEnable");
        return item;
    }

    public static void Send(UIGame14ChatEmotionItem item, string message)
    {
        // Only non-public instance methods are found; a public or absent name gives null, and
        // Invoke then throws NullReferenceException.
        typeof(UIGame14ChatEmotionItem).GetMethod(message, Private).Invoke(item, null);
    }

    static void Main(string[] args)
    {
        UIGame14ChatEmotionItem item = Create(out Image icon, out Button button);
        item.mFather = new UIGame14ChatPage();
        Sprite[] emotions = { new Sprite { name = "smile" }, new Sprite { name = "cry" } };
        foreach (string name in args) {
            item.SignUpEmoji(new ChatEmojItem { mEmojName = name }, emotions);
            // Prints "Icon: " with nothing after it while no sprite is set.
            Debug.Log("Icon: " + icon.sprite?.name);
            button.onClick.Invoke();
        }
    }
}
