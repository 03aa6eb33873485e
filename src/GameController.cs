/*
 * Activates the scene objects of the track chosen in the menu, then hands that track's path,
 * spawn-point, checkpoint and camera-position transforms to the race manager and cinematic camera.
 */
using UnityEngine;
using RGSK;

public class GameController : MonoBehaviour
{
    PlayerControl _player;

    /// <summary>
    /// Holds one entry unless resized in the inspector, so only index 0 exists by default.
    /// </summary>
    public TracksData[] trackData = new TracksData[1];
    void Start()
    {
        _player = FindObjectOfType(typeof(PlayerControl)) as PlayerControl;
        // An index outside trackData throws here, before any track is activated.
        TrackSelector(MenuManager.ins.trackIndex);
    }
    public void TrackSelector(int trackToOpen)
    {
        trackData[trackToOpen].path.SetActive(true);
        trackData[trackToOpen].checkPointsContainer.SetActive(true);
        trackData[trackToOpen].spwanPoints.SetActive(true);
        trackData[trackToOpen].track.SetActive(true);
        trackData[trackToOpen].camPos.SetActive(true);
        trackData[trackToOpen].map.SetActive(true);
        trackData[trackToOpen].trigers.SetActive(true);

        // Only these four transforms are handed on; map, track and triggers are just switched on.
        RaceManager.instance.pathContainer = trackData[trackToOpen].path.transform;
        RaceManager.instance.spawnpointContainer = trackData[trackToOpen].spwanPoints.transform;
        RaceManager.instance.checkpointContainer = trackData[trackToOpen].checkPointsContainer.transform;
        CinematicCamera.ins.CameraPositionsParent = trackData[trackToOpen].camPos.transform;
    }
    public void CamSwitch()
    {
        // Uses the PlayerControl found in Start.
        _player.playerCam.SwitchCameras();
    }

    [System.Serializable]
    public class TracksData
    {
        public GameObject path, checkPointsContainer, spwanPoints, map, track, camPos, trigers, timeTrialPoint;
    }
}
