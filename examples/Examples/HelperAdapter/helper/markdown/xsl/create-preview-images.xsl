<?xml version="1.0" encoding="utf-8"?>
<!-- Preview images of the document's images: a PNG of each Image of the document's XML, scaled to the size
     that the preview settings give (found by their public identifier through catalog.xml), and an info file
     that lists them. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
                xmlns:msxsl="urn:schemas-microsoft-com:xslt"
                xmlns:wwimaging="urn:SyveTia-Xsl-Imaging"
                xmlns:wwexsldoc="urn:SyveTia-Xsl-ExslDocument"
                exclude-result-prefixes="msxsl wwimaging wwexsldoc">
  <xsl:param name="ParameterDocumentPath"/>
  <xsl:param name="ParameterDocumentWIFPath"/>
  <xsl:param name="ParameterPreviewDirectoryPath"/>
  <xsl:param name="ParameterPreviewImagesInfoPath"/>

  <xsl:variable name="size" select="number(document('-//Example//Preview Settings//EN')/Preview/@size)"/>

  <xsl:template match="/">
    <xsl:variable name="info">
      <PreviewImages document="{$ParameterDocumentPath}">
        <xsl:for-each select="document($ParameterDocumentWIFPath)//Image">
          <xsl:variable name="preview" select="concat($ParameterPreviewDirectoryPath, '/preview', position(), '.png')"/>
          <xsl:if test="wwimaging:CreatePreview(string(@path), $preview, $size, $size)">
            <Image source="{@path}" preview="{$preview}"/>
          </xsl:if>
        </xsl:for-each>
      </PreviewImages>
    </xsl:variable>
    <xsl:value-of select="wwexsldoc:Document(msxsl:node-set($info), $ParameterPreviewImagesInfoPath)"/>
  </xsl:template>
</xsl:stylesheet>
