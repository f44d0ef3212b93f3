/*
 * Plugin returning the input text uppercased by current-culture casing rules.
 */
using System;
using FunctionExpand;

namespace 记事本插件
{
    public class 文本转大写 : IPlug
    {
        public string ProcessText(string text)
        {
            return text.ToUpper();
        }
    }
}
