/*
 * Option item with an integer value, a code and a name. The empty constructor leaves Value at 0
 * and both strings null.
 */
namespace Elrenex.Wms.Client.Models
{
    /// <summary>
    /// 下拉选项
    /// </summary>
    public class NameCodeValue
    {
        public NameCodeValue()
        {
        }

        public NameCodeValue(int value, string code, string name)
        {
            this.Value = value;
            this.Code = code;
            this.Name = name;
        }

        public string Name { get; set; }

        public string Code { get; set; }

        public int Value { get; set; }
    }
}
