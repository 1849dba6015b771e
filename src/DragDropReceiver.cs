/*
 * Waits 0.2 seconds, then initializes the drag-and-drop plugin and subscribes to its file-path
 * event. Each drop is tagged with the current mouse position and forwarded to the
 * CollectionController. The subscription is removed when the object is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using B83.Win32;
using TMPro;
using NKStudio;

public class DragDropReceiver : MonoBehaviour
{
    [SerializeField] private CollectionController collectionController;

    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.2f);
        UDragAndDrop.Initialize();
        UDragAndDrop.OnDragAndDropFilesPath += MacDragger;
    }

    void MacDragger(List<string> path)
    {
        // Unity measures mouse y from the bottom, so subtracting it from the screen height gives a
        // top-origin y: height 1080 and mouse y 100 give 980.
        POINT position = new POINT((int)Input.mousePosition.x, Screen.height - (int)Input.mousePosition.y);
        OnFiles(path, position);
    }

    void OnEnable()
    {
    }
    void OnDisable()
    {
    }

    private void OnFiles(List<string> aFiles, POINT aPos)
    {
        try
        {
            collectionController.OnDragDrop(aFiles, new Vector3(aPos.x, aPos.y, 0));
        }
        catch (System.Exception ex)
        {
            // Exceptions are logged instead of rethrown, so a failing drop does not escape the
            // plugin's event callback.
            Debug.LogError("Drag&Drop Error: " + ex.Message);
        }
    }

    private void OnDestroy()
    {
        UDragAndDrop.OnDragAndDropFilesPath -= MacDragger;
    }
}
