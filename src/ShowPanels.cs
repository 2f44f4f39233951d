/*
 * Switches which of six alternative panels is visible and toggles a menu panel. The menu toggle
 * flips panelMenu's visibility and records it in isMenuShown. Each panel selector activates its
 * one panel, deactivates the other five and the menu, and clears isMenuShown so the next toggle
 * opens the menu again. Exactly one of the six panels is active after any selector call.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class ShowPanels : MonoBehaviour
{
    public GameObject panelMenu;
    public GameObject panel8;
    public GameObject panel6;
    public GameObject panel5;
    public GameObject panel4;
    public GameObject panel3;
    public GameObject panel2;
    /// <summary>
    /// Mirrors panelMenu's active state as last set here; the toggle reads this flag rather than
    /// the object, so activating the menu by other means leaves the two out of step.
    /// </summary>
    public bool isMenuShown;

    /// <summary>
    /// Example: with isMenuShown false, a call activates the menu and sets the flag true; the next
    /// call hides it again.
    /// </summary>
    public void ShowPanelMenu()
    {
        if (isMenuShown) {
            panelMenu.gameObject.SetActive(false);
            isMenuShown = false;
        } else {
            panelMenu.gameObject.SetActive(true);
            isMenuShown = true;
        }
    }

    public void ShowPanel8()
    {
        panelMenu.gameObject.SetActive(false);
        panel8.gameObject.SetActive(true);
        panel6.gameObject.SetActive(false);
        panel4.gameObject.SetActive(false);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(false);
        panel5.gameObject.SetActive(false);
        panelMenu.gameObject.SetActive(false);
        // Clearing the flag keeps it matching the hidden menu, so the next ShowPanelMenu call
        // opens it rather than hiding an already hidden panel.
        isMenuShown = false;
    }

    public void ShowPanel6()
    {
        panelMenu.gameObject.SetActive(false);
        panel8.gameObject.SetActive(false);
        panel6.gameObject.SetActive(true);
        panel4.gameObject.SetActive(false);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(false);
        panel5.gameObject.SetActive(false);
        panelMenu.gameObject.SetActive(false);
        isMenuShown = false;
    }

    public void ShowPanel4()
    {
        panelMenu.gameObject.SetActive(false);
        panel8.gameObject.SetActive(false);
        panel6.gameObject.SetActive(false);
        panel4.gameObject.SetActive(true);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(false);
        panel5.gameObject.SetActive(false);
        panelMenu.gameObject.SetActive(false);
        isMenuShown = false;
    }

    public void ShowPanel2()
    {
        panelMenu.gameObject.SetActive(false);
        panel8.gameObject.SetActive(false);
        panel6.gameObject.SetActive(false);
        panel4.gameObject.SetActive(false);
        panel2.gameObject.SetActive(true);
        panel3.gameObject.SetActive(false);
        panel5.gameObject.SetActive(false);
        panelMenu.gameObject.SetActive(false);
        isMenuShown = false;
    }

    /// <summary>
    /// Selects panel3 with the same pattern as the other selectors.
    /// </summary>
    public void ShowPane3()
    {
        panelMenu.gameObject.SetActive(false);
        panel8.gameObject.SetActive(false);
        panel6.gameObject.SetActive(false);
        panel4.gameObject.SetActive(false);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(true);
        panel5.gameObject.SetActive(false);
        panelMenu.gameObject.SetActive(false);
        isMenuShown = false;
    }

    public void ShowPane5()
    {
        panelMenu.gameObject.SetActive(false);
        panel8.gameObject.SetActive(false);
        panel6.gameObject.SetActive(false);
        panel4.gameObject.SetActive(false);
        panel2.gameObject.SetActive(false);
        panel3.gameObject.SetActive(false);
        panel5.gameObject.SetActive(true);
        panelMenu.gameObject.SetActive(false);
        isMenuShown = false;
    }

}
