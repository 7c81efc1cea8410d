/*
 * Declares a single callback, finish, which takes a message, an id and a unity_id.
 */
using UnityEngine;
using com.P31.Utils;
using LitJson;

public interface InAppStatus
{
    void finish(string msg, string id, string unity_id);
}
