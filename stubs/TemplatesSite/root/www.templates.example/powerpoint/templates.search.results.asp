<!-- Stand-in page of the template site (stubs/TemplatesSite). -->
<html><head><title>PowerPoint templates</title></head><body>
<p><a href="template.asp?plugin=y&amp;pimode=t&amp;product=Ocean">Ocean: try</a></p>
<p><a href="template.asp?plugin=y&amp;pimode=tp&amp;product=Ocean&amp;">Ocean: try, print</a></p>
<p><a href="template.asp?plugin=y&amp;pimode=a&amp;product=Ocean&amp;">Ocean: apply</a></p>
<p><a href="template.asp?plugin=y&amp;pimode=ap&amp;product=Ocean&amp;">Ocean: apply, print</a></p>
<p><a href="templates.search.results.page2.asp?plugin=y">Next page</a></p>
</body></html>
