/*
 * Adds five protected ParticleSystem references to DanceControllerWindow: three numbered light
 * systems and two hat systems.
 */
using UnityEngine;

public partial class DanceControllerWindow
{
    protected UnityEngine.ParticleSystem mLightSystem1;
    protected UnityEngine.ParticleSystem mLightSystem2;
    protected UnityEngine.ParticleSystem mLightSystem3;
    protected UnityEngine.ParticleSystem mGirlHatSystem;
    protected UnityEngine.ParticleSystem mBoyHatSystem;
}
