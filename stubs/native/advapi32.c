/* Stand-in for the Windows sign-in call of advapi32.dll that the install wizard makes (LogonUser).
   There is no Windows sign-in service here: local accounts and their passwords come, at each call,
   from a settings file: the path in the environment variable ADVAPI32_STUB_CONFIG, else advapi32.ini
   beside this library. The format is described in advapi32.ini. Strings arrive as ANSI (the
   DllImport names no CharSet), which mono hands on as UTF-8. */
#include "stubconfig.h"
#include <unistd.h>

static intptr_t last_token;

/* Whether domain names this machine: ".", or its host name, whole or up to the first dot. */
static int is_this_machine(const char *domain)
{
    char host[256] = "";
    size_t short_length;

    if (!domain || strcmp(domain, ".") == 0)
        return domain != NULL;
    if (gethostname(host, sizeof host - 1) != 0)
        return 0;
    short_length = strcspn(host, ".");
    return strcasecmp(domain, host) == 0
        || (strlen(domain) == short_length && strncasecmp(domain, host, short_length) == 0);
}

/* Whether [Accounts] holds user (compared without regard to case) with exactly this password. */
static int password_matches(const char *user, const char *password)
{
    char value[4096];

    return setting_value("ADVAPI32_STUB_CONFIG", "advapi32.ini", "Accounts", user, value, sizeof value)
        && strcmp(value, password) == 0;
}

/* Logs user on to this machine when its password matches: a nonzero token and true; else a zero
   token and false. The logon type and provider are not looked at. */
int32_t LogonUser(const char *user, const char *domain, const char *password, int32_t type, int32_t provider, intptr_t *token)
{
    (void)type;
    (void)provider;
    *token = 0;
    if (!user || !password || !is_this_machine(domain) || !password_matches(user, password))
        return 0;
    *token = ++last_token;
    return 1;
}
