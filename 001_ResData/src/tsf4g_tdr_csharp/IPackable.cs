using System;

namespace tsf4g_tdr_csharp
{
    /// <summary>
    /// pack接口
    /// </summary>
    public interface IPackable
    {
        /// <summary>
        /// 打pack的标准函数.
        /// 目标格式为(除非另有规定):
        ///  优先采用网络字节序
        ///  逻辑结构使用类定义
        ///  var数组采用变长结构体(就是打包大小取决与数组中元素的数量)
        ///  int类型不附带长度
        ///  string采用\0结尾表示该字符串结束
        ///  结构版本不打入pack的数据包
        ///  union类型不打入结构选择值(该情况下用于选择union中的某一个结构)
        /// </summary>
        /// <param name="buffer">接收存储pack后数据的缓冲区</param>
        /// <param name="size">接收存储pack后数据的缓冲区的大小,以byte为单位</param>
        /// <param name="usedSize">pack后数据占用的缓冲区的大小,以byte为单位</param>
        /// <param name="cutVer">结构的版本号，参看tdr定义相关文档</param>
        /// <returns>TdrError.ErrorType.TDR_NO_ERROR表示成功, 其它表示失败, 根据返回值确定错误类型</returns>        
        TdrError.ErrorType pack(ref Byte[] buffer,
                                      int size,
                                      ref int usedSize, uint cutVer);
    }

    /// <summary>
    /// unpack接口
    /// </summary>
    public interface IUnpackable
    {
        /// <summary>
        /// 解pack的标准函数.
        /// 对象格式为(除非另有规定):
        ///  优先采用网络字节序
        ///  逻辑结构使用类定义
        ///  var数组采用变长结构体(就是打包大小取决与数组中元素的数量)
        ///  int类型不附带长度
        ///  string采用\0结尾表示该字符串结束
        ///  结构版本不打入pack的数据包
        ///  union类型不打入结构选择值(该情况下用于选择union中的某一个结构)
        /// </summary>
        /// <param name="buffer">接收存储pack后数据的缓冲区</param>
        /// <param name="size">接收存储pack后数据的缓冲区的大小,以byte为单位</param>
        /// <param name="usedSize">pack后数据占用的缓冲区的大小,以byte为单位</param>
        /// <param name="cutVer">结构的版本号，参看tdr定义相关文档</param>
        /// <returns>TdrError.ErrorType.TDR_NO_ERROR表示成功, 其它表示失败, 根据返回值确定错误类型</returns>
        TdrError.ErrorType unpack(ref Byte[] buffer,
                                        int size,
                                        ref int usedSize, uint cutVer);
    }
}
