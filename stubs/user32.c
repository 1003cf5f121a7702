/* Stand-in for user32.dll's RegisterDeviceNotification, which Form1 calls to hear of USB devices
 * coming and going. Built with gcc under that file name so that Mono's DllImport finds it. There is no
 * system here to send the device-change message; the answer is a non-zero handle, as on success. */
void *RegisterDeviceNotification(void *recipient, void *notificationFilter, int flags)
{
    (void)recipient;
    (void)notificationFilter;
    (void)flags;
    return (void *)1;
}
