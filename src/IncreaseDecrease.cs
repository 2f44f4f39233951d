/*
 * Keeps three player counters in integer fields and, after each button-driven change, rewrites the
 * matching Text label so the display tracks its field.
 */
using UnityEngine;
using UnityEngine.UI;

public class IncreaseDecrease : MonoBehaviour
{
    public Text lifeCounter;
    public Text commanderDmgCounter;
    public Text poisonCounter;
    public int life = 40;
    public int commanderDmg;
    public int poison;

    public void BtnIncreaseLife()
    {
        life++;
        // Concatenating with an empty string turns the int into text, e.g. 39 becomes "39".
        lifeCounter.text = "" + life;
    }

    public void BtnDecreaseLife()
    {
        life--;
        lifeCounter.text = "" + life;
    }

    public void BtnIncreaseCommanderDmg()
    {
        commanderDmg++;
        commanderDmgCounter.text = "" + commanderDmg;
    }

    public void BtnIncreasePoison()
    {
        poison++;
        poisonCounter.text = "" + poison;
    }
}
