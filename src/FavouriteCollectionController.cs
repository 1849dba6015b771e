using UnityEngine;
using Renci.SshNet;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Both Unity callbacks are empty, so this component has no behaviour yet.
/// </summary>
public class FavouriteCollectionController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
