/*
 * Runs the item against the stub engine for both sign-up methods, capturing Debug.Log through
 * Console, and checks the icon and the exact lines its page reports after a disable and enable
 * cycle and two taps.
 */
using System;
using System.IO;
using FenbeNex;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UIGame14ChatEmotionItemTests
{
    [Theory]
    [InlineData(nameof(UIGame14ChatEmotionItem.SignUpEmoji))]
    [InlineData(nameof(UIGame14ChatEmotionItem.SignedUpEmoji))]
    public void TapReportsTheSignedUpNameOncePerEnable(string signUp)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        UIGame14ChatEmotionItem item = Example.Create(out Image icon, out Button button);
        Sprite a = new Sprite { name = "smile" };
        // The nameless sprite comes first and another "smile" follows a, so Assert.Same requires
        // the first sprite of that name, not an equal later one.
        Sprite[] emotions = { new Sprite(), a, new Sprite { name = "smile" } };
        // This tap comes before mFather is set, and the expected output has no line for it.
        button.onClick.Invoke();
        item.mFather = new UIGame14ChatPage();
        // A second enable that registered the tap again would print each name twice and fail the
        // exact match.
        Example.Send(item, "OnDisable");
        Example.Send(item, "OnEnable");
        foreach (string name in new[] { "smile", "nope" }) {
            typeof(UIGame14ChatEmotionItem).GetMethod(signUp).Invoke(item, new object[] { new ChatEmojItem { mEmojName = name }, emotions });
            button.onClick.Invoke();
        }
        Assert.Same(a, icon.sprite);
        Assert.Equal("Chat emotion: smile\nChat emotion: nope\n", output.ToString());
    }
}
