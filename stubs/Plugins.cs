// Stand-ins for the plugins that the scripts use (a text, a Win32 POINT, drag and drop of files), and the engine's namespaces that they name.
using UnityEngine;

namespace TMPro
{
    public class TMP_Text : Component
    {
        string value;

        // There is no renderer here, so a text shows by being printed.
        public string text
        {
            get => value;
            set => Debug.Log(this.value = value);
        }
    }
}

namespace B83.Win32
{
    public struct POINT
    {
        public int x, y;

        public POINT(int x, int y) => (this.x, this.y) = (x, y);
    }
}

namespace NKStudio
{
    public static class UDragAndDrop
    {
        public static event Action<List<string>> OnDragAndDropFilesPath;

        public static void Initialize()
        {
        }

        // Stands for the system dropping files onto the window.
        public static void Drop(List<string> paths) => OnDragAndDropFilesPath?.Invoke(paths);
    }
}

namespace UnityEngine.UI { }
namespace UnityEngine.TextCore { }
namespace UnityEngine.Networking { }
