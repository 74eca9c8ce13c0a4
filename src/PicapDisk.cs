/*
 * Picap turns the disk logo from its off object to its on object, adds one to the shared static
 * PCEnergy.mainDialog counter, and hides the disk pickup object.
 */
using UnityEngine;

[System.Serializable]
public class PicapDisk : MonoBehaviour
{
    public GameObject DiskLogoON;
    public GameObject DiskLogoOFF;
    public GameObject DiskPicap;
public virtual void Picap()
{
    DiskLogoON.SetActive(true);
    DiskLogoOFF.SetActive(false);
    PCEnergy.mainDialog++;
    DiskPicap.SetActive(false);
}
}
