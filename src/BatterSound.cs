/*
 * Plays background music or a one-shot result clip through this GameObject's AudioSource, which it
 * fetches again on each call.
 */
using UnityEngine;

public class BatterSound : MonoBehaviour
{
    public AudioClip OrdinarySounds;//普通场景音效
    public AudioClip[] IsWinSound;//战斗音效
    AudioSource audios;
    public int BatterSoundTag;//战斗标识
    public int PlayerSoundTag;
    public int EnemySoundTag;

    void Start()
    {
    }

    public void SceneSound()
    { }
    public void BoFangWoFangBGM()
    {
        audios = GetComponent<AudioSource>();
        audios.clip = OrdinarySounds;
        audios.Play();

    }
    /// <summary>
    /// True plays IsWinSound[0] and false plays IsWinSound[1], both with looping off, so the array
    /// needs at least two clips.
    /// </summary>
    public void WinSound(bool iswin)
    {
        if (iswin)
        {
            audios = GetComponent<AudioSource>(); 
            audios.clip = IsWinSound[0]; audios.loop = false; audios.Play();
        }
        else
        {
            audios = GetComponent<AudioSource>();
            audios.clip = IsWinSound[1]; audios.loop = false; audios.Play();
        }
    }
  
    
}
