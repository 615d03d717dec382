/*
 * Static scene name, set just before LoadingSence is loaded.
 */
using UnityEngine;

public class Globe
{
    public static string LoadName;
}
