/*
 * Sets isChinese false at construction unless MyLang's default language is "ZH".
 */
using MultiLanguage;
using System;

namespace dalnoZa;

public class FlyReg
{
    private bool isChinese = true;
    public static DateTime CreationDate;
    public FlyReg()
    {
        if (MyLang.ReadDefaultLanguage() != "ZH") isChinese = false;
    }
}
