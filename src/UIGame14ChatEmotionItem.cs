/*
 * Shows one chat emoji as an icon and reports clicks on it to the chat page in mFather. A setup
 * call picks the sprite whose name matches the item's emoji name and stores that name. While the
 * object is enabled, a click passes this game object and the stored name to the page.
 */
using System.Collections.Generic;
using FenbeNex;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Ui game14 chat emotion item.
/// </summary>
public class UIGame14ChatEmotionItem : MonoBehaviour
{
    [SerializeField]
    private Image mIconImage;

    [SerializeField]
    private Button mItemButton;

    public UIGame14ChatPage mFather;

    string mSpriteName;

    List<Sprite> mEmotionLists = new List<Sprite>();

    public void SignUpEmoji(ChatEmojItem item, Sprite[] emotions)
    {
        string targetSpriteName = item.mEmojName;
        Sprite sprite = null;
        // Searches by sprite name and keeps the first match. With no match, the icon keeps its
        // previous sprite but the new name is still stored.
        for (int i = 0; i < emotions.Length; i++) {
            if (emotions[i].name == targetSpriteName) {
                sprite = emotions[i];
                break;
            }
        }
        mSpriteName = targetSpriteName;
        if (sprite != null) {
            mIconImage.sprite = sprite;
        }
    }

    public void SignedUpEmoji(ChatEmojItem item, Sprite[] emotions)
    {
        string targetSpriteName = item.mEmojName;
        Sprite sprite = null;
        for (int i = 0; i < emotions.Length; i++) {
            if (emotions[i].name == targetSpriteName) {
                sprite = emotions[i];
                break;
            }
        }

        mSpriteName = targetSpriteName;
        if (sprite != null) {
            mIconImage.sprite = sprite;
        }
    }

    private void OnItemButtonClick()
    {
        // Clicks are ignored until a page is assigned.
        if (mFather != null) {
            mFather.OnItemClick(gameObject, mSpriteName);
        }
    }

    void OnDisable()
    {
        // Pairs with the AddListener in OnEnable, so repeated enable cycles never stack duplicate
        // handlers.
        mItemButton.onClick.RemoveListener(OnItemButtonClick);
    }

    void OnDestroy()
    {
        mIconImage = null;
        mItemButton = null;
    }

    void Start()
    {
    }

    void OnEnable()
    {
        mItemButton.onClick.AddListener(OnItemButtonClick);
    }
}
