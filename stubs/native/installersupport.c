/* Stand-in for the install wizard's native helper library (InstallerSupport.dll: ValidatePassword,
   GetDWORDRegKey). Both answer, at each call, from a settings file: the path in the environment
   variable INSTALLERSUPPORT_STUB_CONFIG, else installersupport.ini beside this library. Its
   [PasswordPolicy] section is the machine's password policy; every other section is a registry key
   of the local machine, holding DWORD values. The format is described in installersupport.ini.
   Strings arrive as UTF-16 (CharSet.Unicode). */
#include "stubconfig.h"

#define NERR_PASSWORD_TOO_SHORT 2245
#define NERR_PASSWORD_NOT_COMPLEX_ENOUGH 2705

/* The number set for name in section (both compared without regard to case), else fallback. */
static long setting(const char *section, const char *name, long fallback)
{
    char value[4096];

    if (!setting_value("INSTALLERSUPPORT_STUB_CONFIG", "installersupport.ini", section, name, value, sizeof value))
        return fallback;
    return strtol(value, NULL, 0);
}

/* 0 when the password meets the policy, else the reason it does not, as the network API numbers it. */
uint32_t ValidatePassword(const uint16_t *password)
{
    int length = 0, upper = 0, lower = 0, digit = 0, other = 0;

    for (const uint16_t *c = password; c && *c; c++) {
        if (*c >= 0xDC00 && *c < 0xE000)
            continue;    /* second half of a character already counted */
        length++;
        if (*c >= 'A' && *c <= 'Z')
            upper = 1;
        else if (*c >= 'a' && *c <= 'z')
            lower = 1;
        else if (*c >= '0' && *c <= '9')
            digit = 1;
        else
            other = 1;
    }
    if (length < setting("PasswordPolicy", "MinimumLength", 8))
        return NERR_PASSWORD_TOO_SHORT;
    if (upper + lower + digit + other < setting("PasswordPolicy", "MinimumKinds", 3))
        return NERR_PASSWORD_NOT_COMPLEX_ENOUGH;
    return 0;
}

/* The DWORD value strValueName of the local machine's key pKeyName; 0 when either is absent. */
uint32_t GetDWORDRegKey(const uint16_t *pKeyName, const uint16_t *strValueName)
{
    char key[1024], name[1024];

    to_utf8(pKeyName, key, sizeof key);
    to_utf8(strValueName, name, sizeof name);
    return (uint32_t)setting(key, name, 0);
}
