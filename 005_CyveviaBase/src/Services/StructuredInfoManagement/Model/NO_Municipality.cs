namespace Cyvevia.Base.Services.StructuredInfoManagement.Model
{
  /// <summary>
  /// 用于生成检索关键字的市镇村三级
  /// </summary>
  public class NO_Municipality
  {
    /// <summary>
    /// 区划编码
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 名称，带级别
    /// </summary>
    public string Name { get; set; }
  }
}
