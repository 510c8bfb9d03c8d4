// Does Unity's part for TextManager: each key is one frame, Enter ends the edit.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Drives TextManager from the console: each key press sets Input.keyDown, runs the private Update
// by reflection, may append the typed character, and Enter calls UpdateText before both texts
// print.
var manager = new TextManager { txt = new Text(), field = new InputField() };
var update = typeof(TextManager).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
while (true)
{
    var key = Console.ReadKey(true);
    Input.keyDown = key.Key == ConsoleKey.Delete ? KeyCode.Delete : KeyCode.None;
    update.Invoke(manager, null);
    // The && binds tighter than ||, so a minus is appended only to an empty field and can lead a
    // number but never follow a digit.
    if (char.IsAsciiDigit(key.KeyChar) || key.KeyChar == '-' && manager.field.text == string.Empty)
        manager.field.text += key.KeyChar;
    if (key.Key == ConsoleKey.Enter)
        manager.UpdateText();
    Console.WriteLine(manager.field.text + " -> " + manager.txt.text);
}
