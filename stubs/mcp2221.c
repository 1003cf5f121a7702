/* Stand-in for MCP2221DLL-UM_x86.dll, the MCP2221 USB-to-I2C bridge's library, and the power supply
 * board behind it. Built with gcc under that file name so that Mono's DllImport finds it; it exports
 * only the functions Form1 calls, each answering 0 for success.
 *
 * The board, from Form1's own numbers: the digital potentiometer at 0x5E takes the wiper value w as
 * the second byte of a 2-byte write; GP1 = 1 selects R2 = 52 ohm, else 470 ohm; GP2 = 1 switches the
 * output on, to V = 1.227 * (1 + R2 / (3 + 0.195 * w)) volts. The load is MCP2221_LOAD_OHMS ohms
 * (default 100); past the milliamps asked of the USB host the output sags to what that current gives.
 * The sensor takes a register in a 1-byte write to 0x52 and returns it in a 2-byte read from 0x53:
 * 0x0D the current in signed 12-bit counts of 0.779 mA, 0x11 the voltage in 10-bit counts of 0.0391 V.
 * MCP2221_UNPLUGGED=1 takes the board away: no connection, no device, every I2C call fails. */
#include <stdlib.h>
#include <string.h>

#define NOT_CONNECTED (-1)

static int wiper;
static int gp1_52_ohms;
static int output_on;
static int milliamps_allowed = 100; /* a USB port's default until the program asks for more */
static unsigned char sensor_register;

static int unplugged(void)
{
    const char *value = getenv("MCP2221_UNPLUGGED");
    return value != NULL && strcmp(value, "1") == 0;
}

static double load_ohms(void)
{
    const char *value = getenv("MCP2221_LOAD_OHMS");
    return value != NULL && *value != '\0' ? atof(value) : 100.0;
}

static long rounded(double value)
{
    return (long)(value < 0 ? value - 0.5 : value + 0.5);
}

static double output_volts(void)
{
    double r2 = gp1_52_ohms ? 52.0 : 470.0;
    double volts = 1.227 * (1.0 + r2 / (3.0 + 0.195 * wiper));
    double load = load_ohms();

    if (!output_on)
        return 0.0;
    if (volts / load * 1000.0 > milliamps_allowed)
        volts = milliamps_allowed / 1000.0 * load;
    return volts;
}

void DllInit(void)
{
}

int GetConnectionStatus(void)
{
    return !unplugged();
}

int GetDevCount(void)
{
    return unplugged() ? 0 : 1;
}

int SelectDev(int whichDevice)
{
    (void)whichDevice;
    return 0;
}

int SetUsbCurrentRequirement(int milliamps)
{
    milliamps_allowed = milliamps;
    return 0;
}

int SetAdcVoltageReference(int vRef)
{
    (void)vRef;
    return 0;
}

int SetGpPinConfiguration(int whichToSet, unsigned char *designations, unsigned char *directions, unsigned char *values)
{
    (void)whichToSet;
    (void)designations;
    (void)directions;
    gp1_52_ohms = values[1] == 1;
    output_on = values[2] == 1;
    return 0;
}

int WriteI2cData(unsigned char address, unsigned char *data, int count, int rate)
{
    (void)rate;
    if (unplugged())
        return NOT_CONNECTED;
    if (address == 0x5E && count == 2)
        wiper = data[1];
    else if (address == 0x52 && count == 1)
        sensor_register = data[0];
    return 0;
}

int ReadI2cData(unsigned char address, unsigned char *data, int count, int rate)
{
    double volts = output_volts();
    long counts;

    (void)address;
    (void)rate;
    if (unplugged())
        return NOT_CONNECTED;
    memset(data, 0, count);
    if (count < 2)
        return 0;
    if (sensor_register == 0x0D)
    {
        /* Two's complement in 12 bits: the high byte, then the low nibble in the top of the low byte. */
        counts = rounded(volts / load_ohms() * 1000.0 / 0.779);
        counts = counts > 2047 ? 2047 : counts < -2048 ? -2048 : counts;
        data[0] = (unsigned char)((counts >> 4) & 0xFF);
        data[1] = (unsigned char)((counts & 0x0F) << 4);
    }
    else if (sensor_register == 0x11)
    {
        /* Ten bits: the count shifted down by two, then its low two bits in the top of the low byte. */
        counts = rounded(volts / 0.0391);
        counts = counts > 1023 ? 1023 : counts;
        data[0] = (unsigned char)(counts >> 2);
        data[1] = (unsigned char)((counts & 0x03) << 6);
    }
    return 0;
}
