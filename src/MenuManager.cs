/*
 * Awake publishes this instance through the static ins, exposing its chosen trackIndex.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour
{
    public static MenuManager ins;
    public int trackIndex;
    void Awake()
    {
        ins = this;
    }
}
