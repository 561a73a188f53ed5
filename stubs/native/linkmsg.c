/*
 * Stand-in for LinkMsg.dll under Mono on Linux (mapped by Evnevo.CSAMED.dll.config): DispMsgHWND,
 * the message box with a link to the solution page, prints its caption, text, message code and
 * link details to standard error and answers with the first button of its style, as a person
 * pressing Enter would.
 */
#include <stdint.h>
#include <stdio.h>

int64_t DispMsgHWND(void *parent, const char *caption, const char *text, uint32_t style, int32_t msgCode,
                    int32_t linkShown, int32_t dispId, const char *serial, const char *symbol)
{
    /* MB_OK, MB_OKCANCEL, MB_ABORTRETRYIGNORE, MB_YESNOCANCEL, MB_YESNO, MB_RETRYCANCEL */
    static const int64_t first[] = { 1, 1, 3, 6, 6, 4 };
    uint32_t buttons = style & 0xF;
    (void)parent;
    fprintf(stderr, "[%s] %s (code %d%s, id %d, serial %s, symbol %s)\n", caption ? caption : "", text ? text : "",
            msgCode, linkShown ? ", link" : "", dispId, serial ? serial : "", symbol ? symbol : "");
    return buttons < 6 ? first[buttons] : 1;
}
