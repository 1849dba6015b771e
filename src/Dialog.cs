/*
 * Puts a title and message into the dialog's two texts, which are assigned when the scene loads.
 */
using TMPro;
using UnityEngine;

public class Dialog : MonoBehaviour
{
    [SerializeField] TMP_Text _title;
    [SerializeField] TMP_Text _message;

    public void Setup(string title, string message, int type)
    {
        _title.text = title;
        _message.text = message;
    }
}
