/*
 * Reads two UI sliders and writes their sum, difference, product or quotient into a text label,
 * with one public method per operation. Each method reads both slider values at call time, stores
 * the result in fullnum and shows it through float.ToString, so the label reflects only the most
 * recent call.
 */
using UnityEngine;
using UnityEngine.UI;

public class CalcScript : MonoBehaviour
{
    public Text outputText;
    public Slider slider1;
    public Slider slider2;

    /// <summary>
    /// Last computed result, overwritten by each method and only read to format it for the label.
    /// </summary>
    private float fullnum;


    public void GenerateOutput()
    {
        // A zero slider just yields the other value, which equals the plain sum; for example, 0
        // and 4 give 4 either way.
        if (slider1.value == 0)
        {
            fullnum = slider2.value;
            outputText.text = fullnum.ToString();
        } else if (slider2.value == 0)
        {
            fullnum = slider1.value;
            outputText.text = fullnum.ToString();
        } else
        {
            fullnum = slider1.value + slider2.value;
            outputText.text = fullnum.ToString();
        }
    }

    public void GenerateMOutput()
    {
        // Every branch works out to slider1 minus slider2, so order matters: 0 and 5 give -5, and
        // 3 and 5 give -2.
        if (slider1.value == 0)
        {
            fullnum = -slider2.value;
            outputText.text = fullnum.ToString();
        }
        else if (slider2.value == 0)
        {
            fullnum = slider1.value;
            outputText.text = fullnum.ToString();
        }
        else
        {
            fullnum = slider1.value - slider2.value;
            outputText.text = fullnum.ToString();
        }
    }

    public void GenerateXOutput()
    {
        if (slider1.value == 0)
        {
            fullnum = slider1.value * slider2.value;
            outputText.text = fullnum.ToString();
        }
        else if (slider2.value == 0)
        {
            fullnum = slider1.value * slider2.value;
            outputText.text = fullnum.ToString();
        }
        else
        {
            fullnum = slider1.value * slider2.value;
            outputText.text = fullnum.ToString();
        }
    }

    public void GenerateDOutput()
    {
        // When slider2 is 0, float division gives Infinity, or NaN if slider1 is also 0, and that
        // text is shown.
        if (slider1.value == 0)
        {
            fullnum = slider1.value / slider2.value;
            outputText.text = fullnum.ToString();
        }
        else if (slider2.value == 0)
        {
            fullnum = slider1.value / slider2.value;
            outputText.text = fullnum.ToString();
        }
        else
        {
            fullnum = slider1.value / slider2.value;
            outputText.text = fullnum.ToString();
        }
    }
}
