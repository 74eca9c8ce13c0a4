using UnityEngine;

/// <summary>
/// Holds the shared dialog progress; PicapDisk counts a picked-up disk here.
/// </summary>
[System.Serializable]
public class PCEnergy : MonoBehaviour
{
	public static int mainDialog;
}
