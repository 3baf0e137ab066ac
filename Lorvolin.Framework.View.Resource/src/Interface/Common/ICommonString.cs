using System;
namespace Lorvolin.Framework.View.Resource.Interface.Common {

    /// <summary>文字列</summary>
    /// <remarks>アプリケーションで使用できる文字列</remarks>
    public interface ICommonString : IXMLResource {

        /// <summary>リソースの文字列を取得する</summary>
        /// <remarks>指定された文字列の値を取得する</remarks>
        /// <value>文字列</value>
        string GetString(string id);

        /// <summary>リソースのチェック文字列。</summary>
        /// <value>リソースのファイル名。</value>
        string ResourceCheck { get; }

        /// <summary>リソースのバージョン文字列。</summary>
        /// <value>リソースのバージョン。</value>
        string Version { get; }

        /// <summary>リソースの言語を表す文字列。</summary>
        /// <value>リソースの言語。</value>
        String Language { get; }

        /// <summary>アプリケーションのフォント情報（標準サイズ）文字列。</summary>
        /// <value>アプリケーションのフォント名。</value>
        string BaseNormalFontName { get; }
        /// <summary>アプリケーションのフォント情報（標準サイズ）を表す文字列。</summary>
        /// <value>アプリケーションのフォントサイズ。</value>
        string BaseNormalFontSize { get; }
        /// <summary>アプリケーションのフォント情報（大サイズ）文字列。</summary>
        /// <value>アプリケーションのフォント名。</value>
        string BaseLargetFontName { get; }
        /// <summary>アプリケーションのフォント情報（大サイズ）を表す文字列。</summary>
        /// <value>アプリケーションのフォントサイズ。</value>
        string BaseLargelFontSize { get; }
        /// <summary>アプリケーションのフォント情報（小サイズ）文字列。</summary>
        /// <value>アプリケーションのフォント名。</value>
        string BaseSmallFontName { get; }
        /// <summary>アプリケーションのフォント情報（小サイズ）を表す文字列。</summary>
        /// <value>アプリケーションのフォントサイズ。</value>
        string BaseSmallFontSize { get; }
        /// <summary>アプリケーションのフォント情報（極小サイズ）文字列。</summary>
        /// <value>アプリケーションのフォント名。</value>
        string BaseMicroFontName { get; }
        /// <summary>アプリケーションのフォント情報（極小サイズ）を表す文字列。</summary>
        /// <value>アプリケーションのフォントサイズ。</value>
        string BaseMicroFontSize { get; }

        /// <summary>アプリケーションのフォント情報（単位小サイズ）文字列。</summary>
        /// <value>アプリケーションのフォント名。</value>
        string UnitSmallFontName { get; }
        /// <summary>アプリケーションのフォント情報（単位小サイズ）を表す文字列。</summary>
        /// <value>アプリケーションのフォントサイズ。</value>
        string UnitSmallFontSize { get; }

        /// <summary>文字列を読み込むリソースのカルチャー。</summary>
        /// <value>リソースのカルチャー。</value>
        string Culture { get; }

        /// <summary>USB未接続時のフォント情報を表す文字列。</summary>
        /// <value>USB未接続時のフォントサイズ。</value>
        string UsbMessageFontSize { get; }

        /// <summary>フォーマットを表す文字列。</summary>
        /// <value>フォーマット。</value>
        String DateFormat { get; }

        /// <summary>フォーマットを表す文字列。</summary>
        /// <value>フォーマット。</value>
        string TimeFormat { get; }

        /// <summary>フォーマットを表す文字列。</summary>
        /// <value>フォーマット。</value>
        String DecimalPointFormat { get; }

        /// <summary>フォーマットを表す文字列。</summary>
        /// <value>フォーマット。</value>
        String DigitSpaceFormat { get; }
    }
}
