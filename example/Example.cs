#:project ../Game.csproj
// Does the Unity player's part: builds the scene, sends Start, drops the files on each input line, sends OnDestroy.
using NKStudio;
using TMPro;
using UnityEngine;

GameObject dialogPrefab = new GameObject();
dialogPrefab.AddComponent<Dialog>().Serialize("_title", dialogPrefab.AddComponent<TMP_Text>()).Serialize("_message", dialogPrefab.AddComponent<TMP_Text>());

GameObject main = new GameObject();
main.AddComponent<CommandLine>().Serialize("dialogCanvas", main.AddComponent<Transform>()).Serialize("dialogPrefab", dialogPrefab);
main.AddComponent<DragDropReceiver>().Serialize("collectionController", main.AddComponent<CollectionController>());

main.SendMessage("Start");
Input.mousePosition = new Vector3(200, 100, 0);
string? line;
while ((line = Console.ReadLine()) != null)
{
    UDragAndDrop.Drop(new List<string>(line.Split('|')));
}
main.SendMessage("OnDestroy");
