using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Reflection;
using FunctionExpand;
using System.IO;

namespace 可扩展记事本
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //加载拓展程序
            MakeFun();
        }

        private void MakeFun()
        {
            //1加载拓展程序
            //获取exe所在路径
            string path = base.GetType().Assembly.Location;
            //plugs文件夹目录：  exe目录下的plugs文件夹
            string dir = System.IO.Path.GetDirectoryName(path) + "\\plugs";
            // Without a plugs folder the tools menu simply stays empty.
            if (!Directory.Exists(dir))
            {
                return;
            }
            //遍历出plugs目录下所有的dll文件路径
            string[] paths = Directory.GetFiles(dir, "*.dll");

            //2创建二级菜单
            foreach (string item in paths)
            {
                //2.2创建程序集对象
                Assembly asm = Assembly.LoadFile(item);
                //2.2.1遍历程序集【第三方dll】  已定义有的类型
                Type[] types = asm.GetExportedTypes();

                // Only concrete types that CreateInstance can build without arguments become plug-ins;
                // the IPlug interface itself, abstract classes and types without a public
                // parameterless constructor are skipped.
                Type itfType = typeof(IPlug);

                //2.3创建菜单
                foreach (Type t in types)
                {
                    //2.3.1 判断指定类型是否继承了 IPlug接口
                    if (itfType.IsAssignableFrom(t) && !t.IsAbstract && (t.IsValueType || t.GetConstructor(Type.EmptyTypes) != null))
                    {
                        //3创建插件对象
                        IPlug plug = Activator.CreateInstance(t) as IPlug;

                        //2.3.2创建菜单项实例
                        MenuItem menu1 = new MenuItem();
                        // The menu shows the short type name, so two plug-ins with the same class
                        // name in different namespaces get identical entries.
                        menu1.Header = t.Name;

                        //2.3.3将菜单项添加到 扩展工具菜单下 
                        expandTool.Items.Add(menu1);


                        //菜单项添加Click事件
                        menu1.Click += menu_Click;
                        //将菜单项与实例对象 绑定 （存放1个object）
                        menu1.Tag = plug;
                    }
                }
            }
        }

        /// <summary>
        /// The instance in Tag was created once at load time and is reused on every click, so state
        /// a plug-in keeps persists between runs.
        /// </summary>
        void menu_Click(object sender, RoutedEventArgs e)
        {
            //1获取当前菜单项
            MenuItem curMenuItem = sender as MenuItem;

            //2获取菜单项绑定的实例对象
            IPlug plug = curMenuItem.Tag as IPlug;

            //3输入框中的字符串交给插件处理后 显示在输入框中
            //TextBox.Text属性 是string
            tb_Text.Text = plug.ProcessText(tb_Text.Text);

        }
    }
}
