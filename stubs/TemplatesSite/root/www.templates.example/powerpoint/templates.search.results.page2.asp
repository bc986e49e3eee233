<!-- Stand-in page of the template site (stubs/TemplatesSite). -->
<html><head><title>PowerPoint templates, page 2</title></head><body>
<p><a href="template.asp?plugin=y&amp;pimode=t&amp;product=Forest&amp;">Forest: try</a></p>
<p><a href="template.asp?plugin=y&amp;pimode=tp&amp;product=Forest&amp;">Forest: try, print</a></p>
<p><a href="template.asp?plugin=y&amp;pimode=a&amp;product=Forest&amp;">Forest: apply</a></p>
<p><a href="template.asp?plugin=y&amp;pimode=ap&amp;product=Forest&amp;">Forest: apply, print</a></p>
</body></html>
