// 发卡服务引用的公共命名空间，本程序集中暂无成员
namespace Common
{
}

namespace UtilTools
{
}
