using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class CollectionController : MonoBehaviour
{
    // Copies each dropped file into the Collection folder, overwriting one of the same name.
    public void OnDragDrop(List<string> files, Vector3 position)
    {
        Directory.CreateDirectory("Collection");
        foreach (string file in files)
        {
            string name = Path.GetFileName(file);
            File.Copy(file, Path.Combine("Collection", name), true);
            Debug.Log("Added to collection: " + name + " at " + position);
        }
    }
}
