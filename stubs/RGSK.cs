// Plain stand-in for the racing kit: only the members GameController uses.
namespace RGSK;

using UnityEngine;

public class RaceManager : MonoBehaviour
{
    public static RaceManager instance = new();
    public Transform pathContainer, spawnpointContainer, checkpointContainer;
}

public class CinematicCamera : MonoBehaviour
{
    public static CinematicCamera ins = new();
    public Transform CameraPositionsParent;
}

public class PlayerControl : MonoBehaviour
{
    public PlayerCamera playerCam = new();
}

public class PlayerCamera : MonoBehaviour
{
    public int view;
    public void SwitchCameras() => view = 1 - view;
}
