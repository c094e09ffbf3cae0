/*
 * Serializable per-player record: name, team, score, readiness flags and Unity network identity.
 */
using System;
using UnityEngine;

[Serializable]
public class UserClass
{
    public string name = "Player";
    public int team;
    public int score;
    public NetworkPlayer netPlr;
    public NetworkViewID netID;
    public bool isServer;
    public int isReady;
}
