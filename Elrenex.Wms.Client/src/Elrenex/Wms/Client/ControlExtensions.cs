/*
 * Resolves a service of type T from the application-wide service provider of Application.Current,
 * so the result is the same whichever control the method is called on.
 */
using System;
using Elrenex.Windows.Forms;
using System.Windows.Forms;

namespace Elrenex.Wms.Client
{
    public static class ControlExtensions
    {
        /// <summary>
        /// 获取服务
        /// </summary>
        /// <param name="control"></param>
        public static T GetService<T>(this Control control)
        {
            return ServiceProviderExtension.GetService<T>(Elrenex.Windows.Forms.Application.Current.ServiceProvider);
        }
    }
}
