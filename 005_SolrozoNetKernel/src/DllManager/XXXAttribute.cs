namespace Solrozo.NetKernel.DllManager
{
    using System;

    /// <summary>
    /// GET属性 ---
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GET : BaseAPI
    {
    }

    /// <summary>
    /// SET属性 ---
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SET : BaseAPI
    {
    }

    /// <summary>
    /// GET SET属性 ---
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ALL : BaseAPI
    {
    }

    /// <summary>
    /// API属性 ---
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method)]
    public class API : BaseAPI
    {
    }

    /// <summary>
    /// 基底API属性 ---
    /// </summary>
    public class BaseAPI : Attribute
    {
    }

    /// <summary>
    /// XXX属性
    /// ファインド用
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
    public class XXX : Attribute
    {
    }
}
