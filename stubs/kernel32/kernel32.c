/*
 * Stand-in for kernel32's GetPrivateProfileStringW, which Mono does not have. Written from its
 * callers in Inf.cs and from what Windows documents of the function: it reads an INI-style file
 * such as an INF and gives the section names (null section), a section's key names (null key),
 * or one key's value (else the default). Names match without regard to case, lines starting
 * with ';' are comments, a value in quotes loses its quotes and a line without '=' is a key of
 * its own. Each listed name is followed by '\0' and the list by one more '\0'. Strings are
 * UTF-16 (uint16_t: wchar_t is 32-bit on Linux); the file is read as ASCII; '\' in the path is
 * taken as '/'.
 */
#include <stdint.h>
#include <stdio.h>

typedef uint16_t WCHAR;

#define MAX_LINE 4096

static WCHAR Upper(WCHAR p_Char)
{
    return (p_Char >= 'a' && p_Char <= 'z') ? (WCHAR)(p_Char - 'a' + 'A') : p_Char;
}

static int SameName(const WCHAR *p_First, const WCHAR *p_Second)
{
    for (; *p_First && *p_Second; p_First++, p_Second++)
    {
        if (Upper(*p_First) != Upper(*p_Second))
            return 0;
    }
    return *p_First == *p_Second;
}

static int IsBlank(WCHAR p_Char)
{
    return p_Char == ' ' || p_Char == '\t' || p_Char == '\r' || p_Char == '\n';
}

/* Cuts the blanks at both ends of the text that starts at p_Start and ends before p_End. */
static WCHAR *Trim(WCHAR *p_Start, WCHAR *p_End)
{
    while (p_Start < p_End && IsBlank(*p_Start))
        p_Start++;
    while (p_End > p_Start && IsBlank(p_End[-1]))
        p_End--;
    *p_End = 0;
    return p_Start;
}

/* Turns the UTF-16 path into UTF-8 with '/' for '\'. */
static void ToPath(const WCHAR *p_Name, char *p_Path, int p_Size)
{
    int l_Len = 0;
    for (; p_Name && *p_Name && l_Len < p_Size - 4; p_Name++)
    {
        unsigned l_Char = (*p_Name == '\\') ? '/' : *p_Name;
        if (l_Char < 0x80)
        {
            p_Path[l_Len++] = (char)l_Char;
        }
        else if (l_Char < 0x800)
        {
            p_Path[l_Len++] = (char)(0xC0 | (l_Char >> 6));
            p_Path[l_Len++] = (char)(0x80 | (l_Char & 0x3F));
        }
        else
        {
            p_Path[l_Len++] = (char)(0xE0 | (l_Char >> 12));
            p_Path[l_Len++] = (char)(0x80 | ((l_Char >> 6) & 0x3F));
            p_Path[l_Len++] = (char)(0x80 | (l_Char & 0x3F));
        }
    }
    p_Path[l_Len] = 0;
}

/* Adds one name and its '\0' to a list, keeping room for the list's final '\0'. */
static int AppendName(WCHAR *p_List, int p_Size, int p_Len, const WCHAR *p_Name)
{
    for (; *p_Name && p_Len < p_Size - 2; p_Name++)
        p_List[p_Len++] = *p_Name;
    if (p_Len < p_Size - 1)
        p_List[p_Len++] = 0;
    return p_Len;
}

/* Copies a value and its '\0', without its enclosing quotes; returns its length. */
static int CopyValue(WCHAR *p_Return, int p_Size, const WCHAR *p_Value)
{
    int l_Len = 0;
    int l_End = 0;
    while (p_Value[l_End])
        l_End++;
    if (l_End >= 2 && p_Value[0] == '"' && p_Value[l_End - 1] == '"')
    {
        p_Value++;
        l_End -= 2;
    }
    for (; l_Len < l_End && l_Len < p_Size - 1; l_Len++)
        p_Return[l_Len] = p_Value[l_Len];
    p_Return[l_Len] = 0;
    return l_Len;
}

int GetPrivateProfileStringW(const WCHAR *lpAppName, const WCHAR *lpKeyName, const WCHAR *lpDefault,
                             WCHAR *lpReturnedString, int nSize, const WCHAR *lpFileName)
{
    static const WCHAR l_Empty[1] = { 0 };
    char l_Path[MAX_LINE];
    char l_Bytes[MAX_LINE];
    WCHAR l_Line[MAX_LINE];
    int l_Len = 0;
    int l_InSection = 0;
    FILE *l_File;

    if (lpReturnedString == NULL || nSize <= 0)
        return 0;
    ToPath(lpFileName, l_Path, MAX_LINE);
    l_File = fopen(l_Path, "r");
    while (l_File != NULL && fgets(l_Bytes, MAX_LINE, l_File) != NULL)
    {
        WCHAR *l_Text;
        WCHAR *l_Equal = NULL;
        const WCHAR *l_Value = l_Empty;
        int l_Count = 0;
        for (; l_Bytes[l_Count]; l_Count++)
            l_Line[l_Count] = (unsigned char)l_Bytes[l_Count];
        l_Text = Trim(l_Line, l_Line + l_Count);
        if (*l_Text == 0 || *l_Text == ';')
            continue;
        if (*l_Text == '[')
        {
            WCHAR *l_Close = l_Text + 1;
            while (*l_Close && *l_Close != ']')
                l_Close++;
            l_Text = Trim(l_Text + 1, l_Close);
            if (lpAppName == NULL)
                l_Len = AppendName(lpReturnedString, nSize, l_Len, l_Text);
            else
                l_InSection = SameName(l_Text, lpAppName);
            continue;
        }
        if (!l_InSection)
            continue;
        for (l_Count = 0; l_Text[l_Count] && l_Equal == NULL; l_Count++)
        {
            if (l_Text[l_Count] == '=')
                l_Equal = l_Text + l_Count;
        }
        if (l_Equal != NULL)
        {
            for (l_Value = l_Equal + 1; IsBlank(*l_Value); l_Value++)
                ;
            l_Text = Trim(l_Text, l_Equal);
        }
        if (lpKeyName == NULL)
        {
            l_Len = AppendName(lpReturnedString, nSize, l_Len, l_Text);
        }
        else if (SameName(l_Text, lpKeyName))
        {
            fclose(l_File);
            return CopyValue(lpReturnedString, nSize, l_Value);
        }
    }
    if (l_File != NULL)
        fclose(l_File);
    if (lpAppName == NULL || lpKeyName == NULL)
    {
        lpReturnedString[l_Len] = 0;
        return l_Len;
    }
    return CopyValue(lpReturnedString, nSize, lpDefault != NULL ? lpDefault : l_Empty);
}
