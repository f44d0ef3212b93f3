/*
 * Loads the plugin assembly from its file by reflection, checks that each named class implements
 * IPlug, creates it and compares ProcessText output on mixed text.
 */
using System;
using System.Reflection;
using FunctionExpand;
using Xunit;
using 记事本插件;

namespace tests
{
    public class 插件测试
    {
        //像记事本程序一样：用 LoadFile 加载插件dll，按 typeof(IPlug) 创建插件对象
        static IPlug 加载插件(string 类名)
        {
            Assembly asm = Assembly.LoadFile(typeof(文本转大写).Assembly.Location);
            Type t = asm.GetType("记事本插件." + 类名);
            // A missing class gives a null type, which fails here.
            Assert.True(typeof(IPlug).IsAssignableFrom(t));
            return Activator.CreateInstance(t) as IPlug;
        }

        [Fact]
        public void 文本转大写_处理文本()
        {
            // Chinese characters have no case, so they pass through unchanged.
            Assert.Equal("HELLO 记事本 WORLD", 加载插件("文本转大写").ProcessText("Hello 记事本 World"));
        }

        [Fact]
        public void 文本转小写_处理文本()
        {
            Assert.Equal("hello 记事本 world", 加载插件("文本转小写").ProcessText("Hello 记事本 World"));
        }
    }
}
