/*
 * Reloads the scene named "new", discarding current runtime state such as counters.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class Reset : MonoBehaviour
{

    public void IsReset()
    {
        SceneManager.LoadScene("new");
    }
}
