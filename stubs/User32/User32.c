/*
 * Stand-in for the Windows user32.dll, written for this project so that the parts run under Mono.
 * Built by User32.targets as libUser32.so beside the assemblies (Mono finds it for "User32.dll").
 * Only the entries the code calls on this platform are here:
 *
 *   DestroyIcon   frees an icon handle. The icons handed out on this platform (Solrozo.NetKernel.Shell32)
 *                 are System.Drawing icon handles that stay with System.Drawing: nothing is freed here.
 */
int DestroyIcon(void *icon)
{
    return icon != 0;
}
