namespace Evnevo.PrivateService.Env
{
    /// <summary>
    /// 認証種別管理クラス
    /// </summary>
	public static class PSAuthorizedTypeManager
	{
        public static AuthorizedType authorizedType { get; set; }
    }
    
    /// <summary>
    /// アクセスキー管理クラス
    /// </summary>
	public static class PSAccessKeyManager
	{
        /// <summary>
        /// アクセスキー
        /// </summary>
		public static string AccessKey { get; set; }
	}
}
