/*
 * Shows the Fibonacci number for the index typed into a field; UpdateText clamps the index to 0–46
 * and writes the label, while Update clears the field on Delete.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextManager : MonoBehaviour
{
    public Text txt;
    public InputField field;

    public string input;
    public int inputInt;
    public int a;
    public int b;
    public int c;

    void Start()
    {
        
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Delete))
        {
            field.text = string.Empty;
        }
    }

    public void UpdateText()
    {
        input = field.text;

        if (input == string.Empty || input.StartsWith("-"))
        {
            field.text = "0";
            input = "0";
        }

        if (input != "0")
        {
            inputInt = (int)System.Math.Min(double.Parse(input), int.MaxValue);

            // Rewrites the field from the parsed value to drop leading zeros, so "007" becomes
            // "7".
            if (input.StartsWith("0") && input.Length > 0)
            {
                input = string.Empty + inputInt;
                field.text = input;
            }

            // 46 is the largest index whose Fibonacci number fits in an int.
            if (inputInt > 46)
            {
                field.text = "46";
                inputInt = 46;
            }

            // For n=5 the loop gives b = 2, 3, 5; n of 1 or 2 skips it and shows 1.
            a = 1;
            b = inputInt > 0 ? 1 : 0;
            for (int i = 2; i < inputInt; i++)
            {
                c = b;
                b = b + a;
                a = c;
            }

            txt.text = string.Empty + b;
        }
        else
        {
            txt.text = "0";
        }        
    }
}
