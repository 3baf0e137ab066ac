/*
 * Declares volume control setup against a window handle, and its release.
 */
using System;

namespace Lorvolin.Core.MacsIntegrator.MediaOrchestra
{
    public unsafe interface IVolumeCtlCLI
    {

        int InitializeVolume(IntPtr hWnd);
        void FreeVolume();


    }


}
