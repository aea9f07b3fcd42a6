<?xml version="1.0" encoding="utf-8"?>
<!-- 計算書の標準スタイルシート：部品名、部品番号、作成日と各項目の名称と値の表 -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />

  <xsl:template match="/SpringCalculate2">
    <html>
      <head>
        <title>計算書</title>
        <style type="text/css">
          body { font-family: sans-serif; font-size: 10pt; }
          table { border-collapse: collapse; }
          th, td { border: 1px solid #808080; padding: 2px 8px; }
          th { background-color: #e0e0e0; text-align: left; font-weight: normal; }
          td { text-align: right; }
        </style>
      </head>
      <body>
        <h1><img src="image/spring.png" alt="" /> 計算書</h1>
        <xsl:apply-templates select="MainValue" />
        <xsl:apply-templates select="ListValue" />
      </body>
    </html>
  </xsl:template>

  <xsl:template match="MainValue">
    <table>
      <tr><th>部品名</th><td><xsl:value-of select="textBoxPartName" /></td></tr>
      <tr><th>部品番号</th><td><xsl:value-of select="textBoxPartNumber" /></td></tr>
      <tr><th>作成日</th><td><xsl:value-of select="textBoxMakingDay" /></td></tr>
      <tr>
        <th>ばねの種類</th>
        <td>
          <xsl:choose>
            <xsl:when test="tabControlSprType = 'tabPageExtension'">引張コイルばね</xsl:when>
            <xsl:when test="tabControlSprType = 'tabPageCompression'">圧縮コイルばね</xsl:when>
            <xsl:when test="tabControlSprType = 'tabPageTorsion'">ねじりコイルばね</xsl:when>
            <xsl:otherwise><xsl:value-of select="tabControlSprType" /></xsl:otherwise>
          </xsl:choose>
        </td>
      </tr>
    </table>
  </xsl:template>

  <xsl:template match="ListValue">
    <h2>計算結果</h2>
    <table>
      <xsl:for-each select="*">
        <tr><th><xsl:value-of select="@caption" /></th><td><xsl:value-of select="." /></td></tr>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
